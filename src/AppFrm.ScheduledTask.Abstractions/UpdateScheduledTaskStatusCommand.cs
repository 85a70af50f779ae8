/*
 * Request to set the status of the run identified by UpdateId.
 */
using System;

namespace AppFrm.ScheduledTask
{
    public class UpdateScheduledTaskStatusCommand
    {
        public Guid UpdateId { get; set; }
        public ScheduledTaskRunStatus Status { get; set; }
    }    
}
