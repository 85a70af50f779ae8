/*
 * One trigger as submitted for saving, with its type, active flag and parameters.
 */
namespace AppFrm.ScheduledTask
{
    public class ScheduledTaskTriggerCommand
    {
        public int Id { get; set; }
        public SchedulerTriggerType TriggerType { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// A single string, not a dictionary like the parameters of ScheduledTask.
        /// </summary>
        public string Parameters { get; set; }
    }    
}
