namespace TorraRix.Enums
{
	/// <summary>
	/// Задание / Задания
    /// </summary>
	public enum CampaignManagerStates : int
	{
		/// <summary>
		/// Stored as int; reordering would change persisted meanings.
		/// </summary>
		Default = 0,
		Accepted = 1,
		Done = 2,
		AnswerRequired = 3,
	}
}
