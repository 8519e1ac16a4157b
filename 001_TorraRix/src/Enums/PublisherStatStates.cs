/*
 * Members get 0, 1 and 2 implicitly by order, so inserting one before Parsed renumbers it.
 */
namespace TorraRix.Enums
{
    public enum PublisherStatStates
    {
        None = 0,
        Attached,
        Parsed,
    }
}
