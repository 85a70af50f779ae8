/*
 * Defines a schedulable task: its identity, the type that implements it, its string parameters,
 * whether it is active, and its log type.
 */
using System;
using System.Collections.Generic;

namespace AppFrm.ScheduledTask
{
    public class ScheduledTask
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Type ImplementedBy { get; set; }
        public Dictionary<string, string> Parameters { get; set; }
        public bool IsActive { get; set; }
        public Type LogsType { get; set; }    
    }    
}
