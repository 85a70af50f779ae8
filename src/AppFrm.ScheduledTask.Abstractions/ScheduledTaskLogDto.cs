/*
 * One log entry for a task run. Entries from the same run share an UpdateId.
 */
using System;

namespace AppFrm.ScheduledTask
{
    public class ScheduledTaskLogDto
    {
        public int Id { get; set; }
        public Guid ScheduledTaskId { get; set; }
        public string ScheduledTaskName { get; set; }
        public Guid UpdateId { get; set; }
        public ScheduledTaskLogType LogType { get; set; }
        public string LogMessage { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedAt, so an entry may have no start time.
        /// </summary>
        public DateTime? StartedAt { get; set; }
    }
}
