/*
 * Common shape for trigger settings, told apart only by trigger type.
 */
namespace AppFrm.ScheduledTask
{
    public interface ISchedulerTrigger
    {
        SchedulerTriggerType TriggerType { get; }
    }
}
