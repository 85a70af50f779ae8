/*
 * Service contract for a task's whole lifecycle: reading its definition and triggers, running it,
 * reading its logs, tracking the status of each run, queuing runs, saving trigger setup and
 * reacting to a changed data container.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace AppFrm.ScheduledTask
{
    public interface IScheduledTaskService
    {
        Task<ScheduledTaskDto> GetScheduledTaskAsync(Guid scheduledTaskId);        
        /// <summary>
        /// The update identifier may be null, and the token lets the caller cancel the run.
        /// </summary>
        Task RunScheduledTaskAsync(Guid scheduledTaskId, Guid? scheduledTaskUpdateId, CancellationToken stoppingToken);
        /// <summary>
        /// The DevExtreme options carry the client grid's paging, sorting and filtering, and the
        /// logs come back as a LoadResult.
        /// </summary>
        Task<LoadResult> GetScheduledTaskLogsAsync(Guid scheduledTaskId, DataSourceLoadOptionsBase loadOptions);
        /// <summary>
        /// When hideSucceeded is true, runs that succeeded can be left out.
        /// </summary>
        Task<List<ScheduledTaskStatusDto>> GetScheduledTaskStatusesAsync(Guid scheduledTaskId, bool hideSucceeded);
        Task UpdateScheduledTaskStatusAsync(UpdateScheduledTaskStatusCommand command);
        Task<List<ScheduledTaskWithStatusDto>> GetAllActiveScheduledTasksAsync(bool withLastUpdateStatus);
        Task<int> AddScheduledTaskToRunProcess(Guid scheduledTaskId);
        Task UpdateScheduledTaskSetupAsync(SaveScheduledTaskSetupCommand command);
        Task DataContainerChanged(int dataContainerId);
    }
}
