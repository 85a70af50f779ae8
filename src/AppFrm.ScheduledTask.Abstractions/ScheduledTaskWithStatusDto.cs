/*
 * Summary of an active task, with the status and date of its last update.
 */
using System;

namespace AppFrm.ScheduledTask
{
    public class ScheduledTaskWithStatusDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ScheduledTaskRunStatus LastUpdateStatus { get; set; }
        public DateTime? LastUpdateDate { get; set; }
        public DateTime? PlannedRunTime { get; set; }
    }    
}
