/*
 * Tests that the provider, filter and activation loop runs only the active task's runner, with
 * that task's parameters and the given update id. It also checks that the setup and status
 * commands bind from camelCase JSON under the web serializer defaults. The recording runner stores
 * every call in a static list, which the first test reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace AppFrm.ScheduledTask.Tests
{
    public class ScheduledTaskTests
    {
        /// <summary>
        /// Web defaults match property names camelCase and case-insensitively, so "utcOffset" binds
        /// to UtcOffset.
        /// </summary>
        private static readonly JsonSerializerOptions WebOptions = new(JsonSerializerDefaults.Web);

        [Fact]
        public async Task ActiveTaskRunsThroughItsRunnerWithItsParametersAndUpdateId()
        {
            IScheduledTaskProvider provider = new TestProvider();
            var updateId = Guid.NewGuid();

            foreach (var task in provider.ScheduledTasks.Where(task => task.IsActive))
            {
                var runner = (IScheduledTaskRunner)Activator.CreateInstance(task.ImplementedBy);
                await runner.RunScheduledTask(task.Parameters, updateId);
            }

            // Single passes only when exactly one run was recorded, which proves the inactive
            // Export task was skipped.
            var run = Assert.Single(RecordingRunner.Runs);
            Assert.Equal("North", run.Parameters["Region"]);
            Assert.Equal(updateId, run.UpdateId);
        }

        [Fact]
        public void SetupCommandBindsFromWebJson()
        {
            var command = JsonSerializer.Deserialize<SaveScheduledTaskSetupCommand>(
                """{"utcOffset":120,"triggers":[{"id":1,"triggerType":1,"isActive":true},{"id":2,"triggerType":2,"parameters":"08:00"}]}""",
                WebOptions);

            Assert.Equal(120, command.UtcOffset);
            // Requires enum value 1 to bind as Hourly and value 2 as Daily.
            Assert.Equal(new[] { SchedulerTriggerType.Hourly, SchedulerTriggerType.Daily }, command.Triggers.Select(trigger => trigger.TriggerType));
            Assert.Equal("08:00", command.Triggers[1].Parameters);
            // JSON without a triggers key must still produce an empty, non-null Triggers list.
            Assert.Empty(JsonSerializer.Deserialize<SaveScheduledTaskSetupCommand>("""{"utcOffset":0}""", WebOptions).Triggers);
        }

        [Fact]
        public void StatusCommandBindsStatusNumber()
        {
            var command = JsonSerializer.Deserialize<UpdateScheduledTaskStatusCommand>(
                """{"updateId":"6f1c2a4e-0b7d-4c1e-9a51-3e2f8d7c6b5a","status":5}""",
                WebOptions);

            // The numeric status 5 must bind to Cancelled.
            Assert.Equal(ScheduledTaskRunStatus.Cancelled, command.Status);
        }

        private class TestProvider : IScheduledTaskProvider
        {
            public List<ScheduledTask> ScheduledTasks { get; } =
            [
                new ScheduledTask { Name = "Report", ImplementedBy = typeof(RecordingRunner), Parameters = new() { ["Region"] = "North" }, IsActive = true },
                new ScheduledTask { Name = "Export", ImplementedBy = typeof(RecordingRunner), Parameters = [], IsActive = false }
            ];
        }

        private class RecordingRunner : IScheduledTaskRunner
        {
            /// <summary>
            /// Static so that the test can see runs made by instances Activator creates; every test
            /// in the class shares this list.
            /// </summary>
            public static readonly List<(IDictionary<string, string> Parameters, Guid? UpdateId)> Runs = [];

            public Task RunScheduledTask(IDictionary<string, string> parameters, Guid? scheduledTaskUpdateId = default)
            {
                Runs.Add((parameters, scheduledTaskUpdateId));
                return Task.CompletedTask;
            }
        }
    }
}
