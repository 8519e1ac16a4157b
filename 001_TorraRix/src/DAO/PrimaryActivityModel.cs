/*
 * Pairs a primary activity id with its display title.
 */
namespace TorraRix.DAO
{
    public class PrimaryActivityModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
