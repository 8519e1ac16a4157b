/*
 * Publication format of a campaign; None sits below Any at -1, and both display the same label.
 */
namespace TorraRix.Enums
{
    public enum CampaignPublicationTypes : int
    {
        None = -1,

        // Любой
        Any = 0,

        // Пост
        Post = 1,

        // Сторис
        Stories = 2
    }
}
