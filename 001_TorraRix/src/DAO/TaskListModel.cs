/*
 * Holds a page of tasks for one state together with a total count. ToViewModel copies the page
 * into a list subclass that adds a heading chosen by state.
 */
using System.Collections.Generic;
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public class TaskListModel
    {
        public TaskListModel()
        {
        }

        public int Total { get; set; }
        public TaskStates State { get; set; }

        public IEnumerable<TaskModel> Items { get; set; }

        public TaskListViewModel ToViewModel()
        {
            return new TaskListViewModel(State,Total,Items);
        }
    }

    public class TaskListViewModel : List<TaskModel>
    {

        public TaskStates State { get; set; }
        public int Total { get; set; }

        /// <summary>
        /// New, OnGoing and Done each get their own Russian heading; every other state falls back
        /// to the "all requests" heading.
        /// </summary>
        public string Title
        {
            get
            {
                switch (State)
                {
                    case TaskStates.New: return "Новые заявки";
                    case TaskStates.OnGoing: return "Принятые заявки";
                    case TaskStates.Done: return "Выполненные заявки";

                    
                    default: return "Все заявки";
                }
            }
        }

        /// <summary>
        /// base(items) copies the sequence into the list; a null Items makes the List constructor
        /// throw.
        /// </summary>
        public TaskListViewModel(TaskStates state, int total, IEnumerable<TaskModel> items) : base(items)
        {
            State = state;
            Total = total;
        }
    }
}
