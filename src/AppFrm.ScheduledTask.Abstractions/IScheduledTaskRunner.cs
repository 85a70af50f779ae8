/*
 * Contract for running a task from string parameters, optionally linked to the identifier of an
 * update run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AppFrm.ScheduledTask
{
    public interface IScheduledTaskRunner
    {       
        Task RunScheduledTask(IDictionary<string, string> parameters, Guid? scheduledTaskUpdateId = default);
    }
}
