/*
 * Holds a publisher's task for an advertiser campaign, along with display logic driven by its
 * state. Almost every derived property reads State, and several also compare DateTime.Now against
 * StateAt or DueToDate, so their results change as time passes and rely on local time. A 24-hour
 * window after StateAt decides whether a task is still waiting for statistics or may attach them.
 * IsStatsRequired is built on that window and in turn steers Date, CanAct, IsTimerForDueDate and
 * the timer label. Labels and button texts are Russian strings chosen per state.
 */
using System;
using TorraRix.Enums;
using TorraRix.Utils;

namespace TorraRix.DAO
{
    public class TaskModel
    {
        public TaskModel()
        {
        }

        public int Id { get; set; }

        public DateTime AssignedAt { get; set; }

        public DateTime StateAt { get; set; }
        public DateTime DueToDate { get; set; }

        public int Reward { get; set; }
        public int RewardStory { get; set; }
        public string AdvertiserName { get; set; }
        public string AdvertiserPrimaryActivityName { get; set; }
        public string AdvertiserLogoUrl { get; set; }

        public CampaignPublicationTypes PublicationType { get; set; }

        public TaskStates State { get; set; }
        
        public bool AsAmb { get; set; }
        public bool AsFav { get; set; }

        /// <summary>
        /// Only actionable tasks get this warning. It is true when less than two hours remain,
        /// which includes due dates already past, since TotalHours is then negative; e.g. due in 90
        /// minutes gives 1.5 &lt; 2.
        /// </summary>
        public bool IsOverDueing
        {
            get
            {
                if (CanAct)
                {
                    return (DueToDate - DateTime.Now).TotalHours < 2;
                }

                return false;
            }
        }


        public string PublicationTypeString
        {
            get
            {
                switch (PublicationType)
                {
                    case CampaignPublicationTypes.Post: return "Пост";
                    case CampaignPublicationTypes.Stories: return "Сторис";
                    default: return "Любой";
                }
            }
        }

        /// <summary>
        /// The statistics check runs before the state switch, so a Done task more than 24 hours
        /// past StateAt returns DueToDate instead of StateAt. New, Declined and OnGoing also use
        /// the due date; every other state uses StateAt.
        /// </summary>
        public DateTime Date
        {
            get
            {
                if (IsStatsRequired)
                {
                    return DueToDate;
                }
                switch (State)
                {
                    case TaskStates.New:
                    case TaskStates.Declined:
                    case TaskStates.OnGoing:
                        return DueToDate;
                    default: return StateAt;
                }
            }
        }
        /// <summary>
        /// Done and Confirmed share a label, as do Declined and DeclinedStats; New and any unlisted
        /// state get the default "valid until" label.
        /// </summary>
        public string DateLabel
        {
            get
            {

                switch (State)
                {
                    case TaskStates.Rejected: return "Отклонено:";
                    case TaskStates.Declined: return "Обжаловано:";
                    case TaskStates.DeclinedStats: return "Обжаловано:";
                    case TaskStates.OverDue: return "Просрочено:";

                    case TaskStates.Done:
                    case TaskStates.Confirmed: return "Выполнено:";
                    case TaskStates.PayedOut: return "Выплачено:";
                    case TaskStates.StatsRequired: return "Ожидание статы:";
                    case TaskStates.StatsAttached: return "Проверяется стата:";

                    case TaskStates.OnGoing: return "Выполнить до:";

                    default: return "Актуально до:";
                }

            }
        }

        public int FinalReward { get; set; }
        public int FinalRewardForAdvert { get; set; }


        /// <summary>
        /// Time elapsed since the last state change, measured against local now; Passed24h turns
        /// true at exactly 24 hours.
        /// </summary>
        private TimeSpan Passed => DateTime.Now - StateAt;

        private bool Passed24h => Passed.TotalHours >= 24;

        /// <summary>
        /// Counts down to StateAt plus 24 hours and is clamped at zero; e.g. a state change 20
        /// hours ago leaves 4 hours, one 30 hours ago leaves zero.
        /// </summary>
        public TimeSpan LeftForStats
        {
            get
            {
                var statsAllowedFrom = StateAt.AddHours(24);
                var result = statsAllowedFrom - DateTime.Now;

                if (result.TotalSeconds <= 0)
                {
                    return TimeSpan.Zero;
                }
                return result;
            }
        }

        /// <summary>
        /// Uses the same clamping for the due date, so a past due date reads as zero, not negative.
        /// </summary>
        public TimeSpan LeftForDueDate
        {
            get
            {
                var result = DueToDate - DateTime.Now;

                if (result.TotalSeconds <= 0)
                {
                    return TimeSpan.Zero;
                }
                return result;
            }
        }



        public bool IsNew => State.IsIn(new[] { TaskStates.New });

        public bool IsOnGoing => State.IsIn(new[] { TaskStates.OnGoing });

        /// <summary>
        /// Rejection covers New, OnGoing, Done, StatsRequired, Declined and DeclinedStats;
        /// StatsAttached, Confirmed, PayedOut, Rejected and OverDue are not in the list.
        /// </summary>
        public bool CanReject => State.IsIn(new[]
        {
                TaskStates.DeclinedStats, 
            TaskStates.Declined,
            TaskStates.New,TaskStates.OnGoing,TaskStates.Done,TaskStates.StatsRequired
        });

        /// <summary>
        /// Through IsStatsRequired, a Done or StatsRequired task becomes actionable only once 24
        /// hours have passed since StateAt, while DeclinedStats is actionable at once.
        /// </summary>
        public bool CanAct => IsNew || IsOnGoing || IsStatsRequired || IsDeclined;




        public bool IsStateVisible => State.IsIn(new[] {
            TaskStates.StatsRequired,
            TaskStates.Done,
            TaskStates.DeclinedStats,
            TaskStates.Declined
        });
        public bool IsStateNegative => State.IsIn(new[] {
            TaskStates.DeclinedStats,
            TaskStates.Declined
        });

        /// <summary>
        /// Done and StatsRequired switch text at the 24-hour mark to ask for statistics; unlisted
        /// states give an empty string.
        /// </summary>
        public string StateString
        {
            get
            {
                switch (State)
                {


                    case TaskStates.New: return "новая заявка";
                    case TaskStates.OnGoing: return "выполняется";
                    case TaskStates.Done:
                        {
                            if (Passed24h)
                            {
                                return "на модерации, прикрепите статистику";
                            }
                            return "на модерации";
                        }
                    case TaskStates.StatsRequired:
                        {
                            if (Passed24h)
                            {
                                return "принято, прикрепите статистику";
                            }
                            return "принято, ожидаем статистику";
                        }
                    case TaskStates.StatsAttached: return "проверка статистики";
                    case TaskStates.Confirmed:
                    case TaskStates.PayedOut: return "выполнено и принято";
                    case TaskStates.Declined: return "отклонено";
                    case TaskStates.DeclinedStats: return "отклонена статистика";
                    case TaskStates.Rejected: return "отказался";
                    case TaskStates.OverDue: return "просрочено";

                    default: return string.Empty;
                }
            }

        }

        /// <summary>
        /// Both properties split the same two states at the 24-hour mark, so for a Done or
        /// StatsRequired task exactly one of them is true at any moment.
        /// </summary>
        public bool IsStatWaiting => State.IsIn(new[] { TaskStates.StatsRequired, TaskStates.Done }) && !Passed24h;
        public bool IsStatsAllowed => State.IsIn(new[] { TaskStates.StatsRequired, TaskStates.Done }) && Passed24h;
        public bool IsDeclinedStats => State.IsIn(new[] { TaskStates.DeclinedStats });
        public bool IsDeclined => State.IsIn(new[] { TaskStates.Declined });


        /// <summary>
        /// True for DeclinedStats at any time, or for Done and StatsRequired after 24 hours.
        /// </summary>
        public bool IsStatsRequired => IsDeclinedStats || IsStatsAllowed;

        public bool IsDeclinedOrIsDeclinedStatsOrIsStatsRequired => IsDeclined || IsDeclinedStats || IsStatsRequired;


        public bool IsDeclinedOrIsDeclinedStatsOrIsStatsRequiredOrIsStatWaiting => IsDeclined || IsDeclinedStats || IsStatsRequired || IsStatWaiting;


        /// <summary>
        /// The timer shows for New, OnGoing and Declined, and for any task that currently requires
        /// statistics.
        /// </summary>
        public bool IsTimerForDueDate => State.IsIn(new[] { TaskStates.New, TaskStates.OnGoing, TaskStates.Declined }) || IsStatsRequired;

        /// <summary>
        /// The statistics case comes before the switch, so DeclinedStats and a Done task older than
        /// 24 hours both get the attach-statistics label; states outside the switch reuse
        /// DateLabel.
        /// </summary>
        public string TimerForDueDateLabel
        {
            get
            {
                if (IsStatsRequired)
                {
                    return "Прикрепить статистику:";
                }

                switch (State)
                {
                    case TaskStates.Declined: return "Время на исправление задачи:";
                    case TaskStates.OnGoing: return "Время выполнения задачи:";
                    case TaskStates.New: return "Время принятия решения:";
                    default: return DateLabel;
                }

            }
        }

        /// <summary>
        /// Before 24 hours, a Done or StatsRequired task shows its status text instead of an
        /// action, which matches IsStatWaiting; unlisted states also show StateString.
        /// </summary>
        public string ActButtonString
        {
            get
            {
                switch (State)
                {
                    case TaskStates.New: return "Принять";
                    case TaskStates.OnGoing: return "Выполнено";
                    case TaskStates.DeclinedStats: return "Прикрепить статистику";
                    case TaskStates.Declined: return "Исправлено";
                    case TaskStates.Done:
                    case TaskStates.StatsRequired:
                        {
                            if (Passed24h)
                            {
                                return "Прикрепить статистику";
                            }
                            else
                            {
                                return StateString;
                            }
                        }
                    default: return StateString;
                }
            }
        }

    }
}
