/*
 * Ways a task run can be started. Numbers are set explicitly.
 */
namespace AppFrm.ScheduledTask
{
    public enum SchedulerTriggerType
    {
        Manual = 0,
        Hourly = 1,
        Daily = 2,
        DataContainerChanged = 3
    }
}
