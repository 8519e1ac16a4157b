/*
 * Holds region data: audience split into females and males, population, spread, address, publisher
 * total, full name, audience, and a parent region id with a root flag.
 */
namespace TorraRix.DAO
{
    public class RegionModel
    {
        public string value;

        public RegionModel()
        {
        }


        public int Females { get; set; }

        public int Males { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public int Population { get; set; }

        public int Spread { get; set; }

        public string Address { get; set; }

        public int PublishersTotal { get; set; }

        public string FullName { get; set; }

        public int Audience { get; set; }

        public int ParentRegionId { get; set; }

        public bool IsRoot { get; set; }


    }
}
