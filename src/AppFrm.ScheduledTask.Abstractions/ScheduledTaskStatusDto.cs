/*
 * Status of one run, including when it was first received and when it is planned to run.
 */
using System;

namespace AppFrm.ScheduledTask
{
    public class ScheduledTaskStatusDto
    {
        public Guid UpdateId { get; set; }
        public ScheduledTaskRunStatus Status { get; set; }
        public DateTime? FirstReceivedAt { get; set; }
        public DateTime? PlannedRunTime { get; set; }
        /// <summary>
        /// Whether this run may still be waiting to be processed.
        /// </summary>
        public bool WaitingToBeProcessedEnabled { get; set; }
    }        
}
