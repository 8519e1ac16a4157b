/*
 * Holds an advertiser's id, name, primary activity text and image address.
 */
namespace TorraRix.DAO
{
    public class AdvertiserModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string PrimaryActivity { get; set; }

        public string ImageUrl { get; set; }

    }
}
