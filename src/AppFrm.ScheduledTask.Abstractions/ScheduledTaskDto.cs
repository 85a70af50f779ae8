/*
 * Editing view of one task: its stored triggers, the trigger kinds it supports, and the data
 * container types and containers that a data-container-changed trigger may use.
 */
using System;
using System.Collections.Generic;
using GartelioErp.SourceData.Definition;

namespace AppFrm.ScheduledTask
{
    public class ScheduledTaskDto 
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Every list starts empty rather than null, so callers can enumerate it without a null
        /// check.
        /// </summary>
        public List<ScheduledTaskTriggerDto> Triggers { get; set; } = [];
        public List<ISchedulerTrigger> EnabledTriggers { get; set; } = [];
        public List<DataContainerType> AllowedTypesForDataContainerChangedTrigger { get; set; } = [];
        public List<EnabledDataContainerDto> AllowedDataContainersForDataContainerChangedTrigger { get; set; } = [];
    }
}
