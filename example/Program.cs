/*
 * Turns command-line arguments of the form key=value into a parameter dictionary and passes it to
 * a provider that builds two scheduled tasks. Main keeps only the active tasks, creates each
 * task's runner by reflection from ImplementedBy, and awaits it with a fresh update id. The runner
 * prints that id and the parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AppFrm.ScheduledTask.Example
{
    public class ReportTaskProvider : IScheduledTaskProvider
    {
        public ReportTaskProvider(Dictionary<string, string> reportParameters)
        {
            // Only the first task is active, so Main runs the report task and skips the old
            // export.
            ScheduledTasks =
            [
                new ScheduledTask { Id = Guid.NewGuid(), Name = "Report", ImplementedBy = typeof(PrintingRunner), Parameters = reportParameters, IsActive = true },
                new ScheduledTask { Id = Guid.NewGuid(), Name = "Old export", ImplementedBy = typeof(PrintingRunner), Parameters = [], IsActive = false }
            ];
        }

        public List<ScheduledTask> ScheduledTasks { get; }
    }

    public class PrintingRunner : IScheduledTaskRunner
    {
        public Task RunScheduledTask(IDictionary<string, string> parameters, Guid? scheduledTaskUpdateId = default)
        {
            // Prints pairs separated by spaces, e.g. "Run <id>: from=2024 to=2025" for two
            // parameters.
            Console.WriteLine($"Run {scheduledTaskUpdateId}: {string.Join(" ", parameters.Select(parameter => $"{parameter.Key}={parameter.Value}"))}");
            return Task.CompletedTask;
        }
    }

    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // The split limit of 2 keeps later '=' signs in the value, so "a=b=c" gives key "a"
            // and value "b=c"; an argument without '=' leaves pair[1] out of range, and a repeated
            // key makes ToDictionary throw.
            var reportParameters = args.Select(arg => arg.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
            IScheduledTaskProvider provider = new ReportTaskProvider(reportParameters);

            foreach (var task in provider.ScheduledTasks.Where(task => task.IsActive))
            {
                // CreateInstance needs a public parameterless constructor on ImplementedBy.
                var runner = (IScheduledTaskRunner)Activator.CreateInstance(task.ImplementedBy);
                await runner.RunScheduledTask(task.Parameters, Guid.NewGuid());
            }
        }
    }
}
