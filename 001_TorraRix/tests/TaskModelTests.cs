/*
 * Checks TaskModel's texts, dates, timers and permission flags, which depend on the state and on
 * time. Every task is built relative to DateTime.Now, so the results turn on the 24-hour mark
 * after StateAt and on how near DueToDate is. The ranges allow for the time the test itself takes.
 */
using System;
using TorraRix.DAO;
using TorraRix.Enums;
using Xunit;

namespace TorraRix.Tests
{
    public class TaskModelTests
    {
        /// <summary>
        /// hoursSinceState backdates StateAt. hoursToDue moves DueToDate ahead, or into the past
        /// when negative; the default of 48 hours keeps the deadline far away.
        /// </summary>
        private static TaskModel Task(TaskStates state, double hoursSinceState, double hoursToDue = 48)
        {
            return new TaskModel
            {
                State = state,
                StateAt = DateTime.Now.AddHours(-hoursSinceState),
                DueToDate = DateTime.Now.AddHours(hoursToDue)
            };
        }

        [Fact]
        public void DoneTaskWaitsForStatsThenAsksForThemAfter24Hours()
        {
            // Two hours after Done, the task is still waiting for stats: it shows StateAt, cannot
            // act but can still reject. LeftForStats counts toward the 24-hour mark, 24 - 2 = 22
            // hours, slightly less by the time it is read.
            var fresh = Task(TaskStates.Done, 2);
            Assert.Equal("на модерации", fresh.StateString);
            Assert.Equal("Выполнено:", fresh.DateLabel);
            Assert.Equal(fresh.StateAt, fresh.Date);
            Assert.Equal("на модерации", fresh.ActButtonString);
            Assert.True(fresh.IsStatWaiting);
            Assert.False(fresh.IsStatsAllowed);
            Assert.False(fresh.CanAct);
            Assert.True(fresh.CanReject);
            Assert.False(fresh.IsTimerForDueDate);
            Assert.InRange(fresh.LeftForStats.TotalHours, 21.9, 22);

            // Past 24 hours (30 here), the wording asks for stats and the date switches to
            // DueToDate. Acting becomes possible with the due-date timer, and LeftForStats stops
            // at zero.
            var old = Task(TaskStates.Done, 30);
            Assert.Equal("на модерации, прикрепите статистику", old.StateString);
            Assert.Equal(old.DueToDate, old.Date);
            Assert.Equal("Прикрепить статистику", old.ActButtonString);
            Assert.Equal("Прикрепить статистику:", old.TimerForDueDateLabel);
            Assert.False(old.IsStatWaiting);
            Assert.True(old.IsStatsAllowed);
            Assert.True(old.CanAct);
            Assert.True(old.IsTimerForDueDate);
            Assert.Equal(TimeSpan.Zero, old.LeftForStats);
        }

        [Fact]
        public void StatsRequiredWordingTurnsAt24Hours()
        {
            // StatsRequired changes its wording at the same 24-hour mark: after 1 hour it is still
            // waiting, and after 25 it asks for the stats.
            Assert.Equal("принято, ожидаем статистику", Task(TaskStates.StatsRequired, 1).StateString);
            Assert.Equal("принято, прикрепите статистику", Task(TaskStates.StatsRequired, 25).StateString);
            Assert.Equal("Ожидание статы:", Task(TaskStates.StatsRequired, 25).DateLabel);
        }

        [Fact]
        public void DeadlineStatesShowTheDueDateAndTheirTimerLabel()
        {
            // A New task shows its deadline and a decision timer. With 48 hours to go, the time
            // left reads just under 48 hours.
            var fresh = Task(TaskStates.New, 1);
            Assert.Equal(fresh.DueToDate, fresh.Date);
            Assert.Equal("Актуально до:", fresh.DateLabel);
            Assert.Equal("Время принятия решения:", fresh.TimerForDueDateLabel);
            Assert.Equal("Принять", fresh.ActButtonString);
            Assert.InRange(fresh.LeftForDueDate.TotalHours, 47.9, 48);

            // Declined counts as a negative state, and its action button reports the correction.
            var declined = Task(TaskStates.Declined, 1);
            Assert.Equal("Время на исправление задачи:", declined.TimerForDueDateLabel);
            Assert.Equal("Исправлено", declined.ActButtonString);
            Assert.True(declined.IsStateNegative);

            // DeclinedStats requires stats and, like the other deadline states, shows DueToDate.
            var rejectedStats = Task(TaskStates.DeclinedStats, 1);
            Assert.True(rejectedStats.IsStatsRequired);
            Assert.Equal("Прикрепить статистику:", rejectedStats.TimerForDueDateLabel);
            Assert.Equal(rejectedStats.DueToDate, rejectedStats.Date);
        }

        [Fact]
        public void OverDueingOnlyNearTheDeadlineOfAnActionableTask()
        {
            // IsOverDueing is true with 1 hour left and also past the deadline, where
            // LeftForDueDate stays at zero instead of going negative. With 3 hours left it is
            // false, and a Confirmed task does not count even with 1 hour left.
            Assert.True(Task(TaskStates.OnGoing, 1, 1).IsOverDueing);
            Assert.True(Task(TaskStates.OnGoing, 1, -5).IsOverDueing);
            Assert.Equal(TimeSpan.Zero, Task(TaskStates.OnGoing, 1, -5).LeftForDueDate);
            Assert.False(Task(TaskStates.OnGoing, 1, 3).IsOverDueing);
            Assert.False(Task(TaskStates.Confirmed, 1, 1).IsOverDueing);
        }

        [Fact]
        public void FinishedStatesCanNeitherActNorReject()
        {
            // For these finished states, the button text repeats the state text and the date is
            // StateAt, even 30 hours after the state change.
            foreach (var state in new[] { TaskStates.Confirmed, TaskStates.PayedOut, TaskStates.Rejected, TaskStates.OverDue, TaskStates.StatsAttached })
            {
                var task = Task(state, 30);
                Assert.False(task.CanAct);
                Assert.False(task.CanReject);
                Assert.Equal(task.StateString, task.ActButtonString);
                Assert.Equal(task.StateAt, task.Date);
            }
            Assert.Equal("выполнено и принято", Task(TaskStates.PayedOut, 1).StateString);
            Assert.Equal("Выплачено:", Task(TaskStates.PayedOut, 1).DateLabel);
            // The All filter value has no state text.
            Assert.Equal(string.Empty, Task(TaskStates.All, 1).StateString);
        }
    }
}
