/*
 * Lifecycle states of a single run. The numbers are set explicitly.
 */
namespace AppFrm.ScheduledTask
{
    public enum ScheduledTaskRunStatus
    {
        NotStarted = 0,
        InProgress = 1,
        Failed = 2,
        Succeeded = 3,
        NotSet = 4,
        Cancelled = 5
    }        
}
