/*
 * Lists four campaign selection modes as ints 0 to 3.
 */
namespace TorraRix.Enums
{
    public enum CampaignSelectionTypes : int
    {
        Auto = 0,
        Manual = 1,
        Ambar = 2,
        PRO = 3
    }
}
