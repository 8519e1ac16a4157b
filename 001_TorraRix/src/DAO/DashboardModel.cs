/*
 * Holds three task counts for a dashboard: new, accepted and done.
 */
namespace TorraRix.DAO
{
    public class DashboardModel
    {
        public int TasksNew { get; set; }
        public int TasksAccepted { get; set; }
        public int TasksDone { get; set; }
    }
}
