/*
 * Declares an internal partner class that has no members.
 */
namespace TorraRix.DAO
{
    class PartnerModel
    {
    }
}
