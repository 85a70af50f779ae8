/*
 * Kinds of entry a task run can write to its log.
 */
namespace AppFrm.ScheduledTask
{
    public enum ScheduledTaskLogType
    {
        Started = 0,
        SuccessfullyCompleted = 1,
        Failed = 2,
        Error = 3,
        Info = 4,
        Cancelled = 5
    }
}
