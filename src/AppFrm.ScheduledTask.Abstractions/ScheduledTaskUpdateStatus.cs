/*
 * Outcome of an update. Members have explicit numeric values.
 */
namespace AppFrm.ScheduledTask
{
    public enum ScheduledTaskUpdateStatus
    {
        NotYetUpdated = 0,
        Succeeded = 1,
        Failed = 2
    }        
}
