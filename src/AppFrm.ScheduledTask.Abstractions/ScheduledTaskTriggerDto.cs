/*
 * Stored trigger shown to the client, with its creation date added.
 */
using System;

namespace AppFrm.ScheduledTask
{
    public class ScheduledTaskTriggerDto
    {
        public int Id { get; set; }
        public SchedulerTriggerType TriggerType { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }

        public string Parameters { get; set; }
    }        
}
