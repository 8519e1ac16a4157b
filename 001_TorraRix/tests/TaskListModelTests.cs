/*
 * Checks that TaskListModel.ToViewModel carries over the state and total and copies the items, and
 * that the list title is chosen by state.
 */
using System.Collections.Generic;
using TorraRix.DAO;
using TorraRix.Enums;
using Xunit;

namespace TorraRix.Tests
{
    public class TaskListModelTests
    {
        [Fact]
        public void ViewModelCarriesStateTotalAndACopyOfTheItems()
        {
            var items = new List<TaskModel> { new TaskModel { Id = 1 }, new TaskModel { Id = 2 } };
            var view = new TaskListModel { State = TaskStates.OnGoing, Total = 17, Items = items }.ToViewModel();
            // Adding to the source list after conversion must not show up in the view, so the view
            // holds its own copy and its ids stay 1 and 2.
            items.Add(new TaskModel { Id = 3 });

            Assert.Equal(TaskStates.OnGoing, view.State);
            Assert.Equal(17, view.Total);
            Assert.Equal(new[] { 1, 2 }, view.ConvertAll(t => t.Id));
            Assert.Equal("Принятые заявки", view.Title);
        }

        [Fact]
        public void TitleFollowsTheState()
        {
            // The view's constructor takes state, total and items directly, and each state gets
            // its own title.
            Assert.Equal("Новые заявки", new TaskListViewModel(TaskStates.New, 0, new TaskModel[0]).Title);
            Assert.Equal("Выполненные заявки", new TaskListViewModel(TaskStates.Done, 0, new TaskModel[0]).Title);
            Assert.Equal("Все заявки", new TaskListViewModel(TaskStates.All, 0, new TaskModel[0]).Title);
        }
    }
}
