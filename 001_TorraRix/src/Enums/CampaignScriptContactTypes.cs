/*
 * Lists four contact channels as int values 0 to 3.
 */
namespace TorraRix.Enums
{
    public enum CampaignScriptContactTypes : int
    {
        WhatsApp = 0,
        Telegram = 1,
        Viber = 2,
        Phone = 3
    }
}
