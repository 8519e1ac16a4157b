/*
 * Notification kinds stored as ints: values below 100 are promo, stats and news messages, and
 * values from 100 up concern publishers and their tasks. Members marked Obsolete still compile but
 * raise warnings wherever they are used, and they keep their numbers.
 */
using System;

namespace TorraRix.Enums
{
	public enum NotificationTypes : int
	{
		Default = 0,
		PromoBecomePartner1h = 1,
		PromoBecomePartner1d = 2,
		[Obsolete]
		PromoBecomePartner3 = 3,
		PromoBecomePartner4d = 4,

		PromoTaskSecond5d = 5,

		[Obsolete]
		PromoBecomeAdvertiser1d = 6,
		[Obsolete]
		PromoBecomeAdvertiser4d = 7,

		PromoAlreadyPartner1d = 8,
		PromoAlreadyPartner2d = 9,
		PromoAlreadyPartner3d = 10,

		UploadStatsInstant = 11,

		[Obsolete]
		PromoAdvertiserLetsCreateCamp = 12,
		PromoAdvertiserLetsPayCamp = 13,

		News = 14,

		UploadStats3daily = 15,
		// после выполнения 1-го задания
		PromoTaskFirst3daily = 16,

		Publishers = 100,
		PublisherApprovalPending = 101,
		PublisherApproved = 102,
		PublisherStarredFavorite = 103,
		PublisherStarredAmbar = 104,
		PublisherOverStated = 105,
		PublisherOverStatedOnce = 106,
		PublisherOverStatedTwice = 107,
		PublisherOverStatedBanned = 108,
		PublisherNewTask = 109,
		PublisherTaskAcceptanceOverDueing = 110,
		PublisherTaskOverdueing = 111,
		PublisherTaskOverdued = 112,

		/// <summary>
		/// PublisherPromoTaskConfirmed is 119, not 114, so declaration order here does not match
		/// numeric order.
		/// </summary>
		PublisherTaskConfirmed = 113, PublisherPromoTaskConfirmed = 119,
		PublisherTaskDeclined = 114,
		PublisherTaskStatsRequired = 115,
		PublisherTaskStatsDeclined = 116,
		PublisherTaskStatsReminder = 117,
		[Obsolete]
		PublisherTaskAssesed = 118,

	}
}
