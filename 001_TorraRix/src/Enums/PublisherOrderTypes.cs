using System;

namespace TorraRix.Enums
{
	/// <summary>
	/// Порядок сортировки блогеров
	/// </summary>
	public enum PublisherOrderTypes
	{
		/// <summary>
		/// Random is -1 so that the zero default is OrderByERDesc.
		/// </summary>
		Random = -1, // Случайный порядок
		/// <summary>
		/// Descending and ascending pairs differ by one; keep each pair together when adding
		/// orders.
		/// </summary>
		OrderByERDesc = 0, // По ER вконтакте: Выше
		OrderByERAsc = 1, // По ER вконтакте: Ниже
		OrderByFollowersDesc = 2, // По кол-ву подписчиков: Больше
		OrderByFollowersAsc = 3, // По кол-ву подписчиков: Меньше
		OrderByPrimaryActivity = 4, // По основной активности
		OrderByRegion = 5, // По региону
	}
}
