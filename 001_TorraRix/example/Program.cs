/*
 * Reads the reply file named on the command line as an ApiMessage wrapping a TaskListModel, then
 * prints either the reply's error or the task list as a publisher sees it. Titles, state texts,
 * date labels, button texts and timers all come from properties computed on the models; the
 * program only formats them.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using TorraRix.DAO;
using TorraRix.DTO;

namespace TorraRix.Example
{
    /// <summary>
    /// Reads an API reply holding a task list, as the server sends it, and prints what a publisher
    /// sees for each task.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit codes: 2 for a wrong argument count, 1 for a reply whose Success is false, and
            // 0 after printing the list.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: TorraRix.Example <reply.json>");
                return 2;
            }

            var reply = JsonConvert.DeserializeObject<ApiMessage<TaskListModel>>(File.ReadAllText(args[0]));
            if (!reply.Success)
            {
                Console.WriteLine(reply.Error);
                return 1;
            }

            var list = reply.Data.ToViewModel();
            Console.WriteLine($"{list.Title}: {list.Total}");
            foreach (var task in list)
            {
                Console.WriteLine($"#{task.Id} {task.StateString}; {task.DateLabel} {task.Date:yyyy-MM-dd HH:mm}; [{task.ActButtonString}]");
                if (task.IsTimerForDueDate)
                {
                    // The format d\.hh\:mm prints days, then hours and minutes, so 1 day 5 hours
                    // 30 minutes reads 1.05:30.
                    Console.WriteLine($"    {task.TimerForDueDateLabel} {task.LeftForDueDate:d\\.hh\\:mm}");
                }
            }
            return 0;
        }
    }
}
