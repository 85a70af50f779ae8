/*
 * Exposes the list of scheduled task definitions the application can schedule.
 */
using System.Collections.Generic;

namespace AppFrm.ScheduledTask
{
    public interface IScheduledTaskProvider
    {        
        List<ScheduledTask> ScheduledTasks { get; }
    }    
}
