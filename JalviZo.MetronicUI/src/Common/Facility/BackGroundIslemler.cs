/*
 * Thin static wrappers over Hangfire. AddRecurring registers or replaces a recurring job by name
 * and cron expression, AddJob enqueues a fire-and-forget job, and AddSchedule runs a job once
 * after a delay. KullanicilariGuncelle resolves a repository with the given context dictionary and
 * loads a list, discarding the result.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Hangfire;
using JalviZo.Core;
using JalviZo.Repository;

#endregion

namespace JalviZo.MetronicUI.Common.Facility
{
    public class oBackGround
    {
        public static void AddRecurring(string Adi, Expression<Action> Islem, string cron)
        {
            var manager = new RecurringJobManager();
            // Calling again with the same Adi replaces that job's expression and schedule.
            RecurringJob.AddOrUpdate(Adi, Islem, cron);
        }


        public static void AddJob(Expression<Action> Islem)
        {
            BackgroundJob.Enqueue(Islem);
        }

        public static void AddSchedule(Expression<Action> Islem, TimeSpan ts)
        {
            // The delay counts from the moment of the call.
            BackgroundJob.Schedule(Islem, ts);
        }
    }

    public class BackGroundIslemler
    {
        private static List<string> G = new List<string>();

        public static void KullanicilariGuncelle(Dictionary<object, object> Basector) 
        { 
            DependencyContainer.Resolve<GRP_PROJEHIZMETRepository>(Basector).GetGRP_PROJEHIZMETGenericList();
        }
    }
}
