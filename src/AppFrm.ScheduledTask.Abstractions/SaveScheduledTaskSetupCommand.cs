/*
 * Request to save a task's trigger list together with the client's UTC offset.
 */
using System;
using System.Collections.Generic;

namespace AppFrm.ScheduledTask
{
    public class SaveScheduledTaskSetupCommand
    {
        public Guid ScheduledTaskId { get; set; }
        public List<ScheduledTaskTriggerCommand> Triggers { get; set; } = [];
        public int UtcOffset { get; set; }
    }    
}
