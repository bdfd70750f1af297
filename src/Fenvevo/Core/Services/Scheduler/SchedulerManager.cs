/*
 * Wraps a Quartz scheduler for the application. SchedulerManagerFactory builds one
 * SchedulerManager and shuts its schedulers down on the Windows Forms ApplicationExit event. On
 * construction, the manager creates and starts an in-memory scheduler with 20 worker threads
 * through DirectSchedulerFactory. Each Schedule method builds a JobDetail named jobName in group
 * "default" and copies paramMap into its JobDataMap. It pairs that with a trigger of the same name
 * and group and hands both to ScheduleJob. PauseJob, ResumeJob and DeleteJob later find the job by
 * that name.
 */
using System;
using System.Collections;

using Quartz;
using Quartz.Impl;
using Quartz.Simpl;
using Quartz.Spi;
using Quartz.Util;

using Timer = System.Timers.Timer;
using log4net;

namespace Fenvevo.Core.Services.Scheduler
{
    public static class SchedulerManagerFactory
    {
        private static ISchedulerManager schedulerManager;

        static SchedulerManagerFactory()
        {
            if (schedulerManager == null)
            {
                schedulerManager = new SchedulerManager();
                // Shutdown of every scheduler known to DirectSchedulerFactory is tied to the
                // Windows Forms exit event.
                System.Windows.Forms.Application.ApplicationExit += new System.EventHandler(schedulerManager.OnApplicationExit);
            }
        }

        /// <summary>
        /// returns a singleton scheduler manager
        /// </summary>
        /// <returns></returns>
        public static ISchedulerManager GetSchedulerManager()
        {
            return schedulerManager;
        }
    }

    /// <summary>
    /// 	Manage timer task based on Quartz scheduler
    /// </summary>
    internal class SchedulerManager : ISchedulerManager
    {
        /// <summary>
        /// Every job and trigger goes into this one group, so job names must be unique across all
        /// Schedule calls.
        /// </summary>
        public const string DEFAULT_GROUP = "default";
        /// <summary>
        /// Worker threads per scheduler, used for the default one and for any made by GetScheduler.
        /// </summary>
        public const int THREAD_COUNT = 20;

        private IScheduler defaultScheduler;

        private ILog logger = LogManager.GetLogger("fenvevo.log");

        public SchedulerManager()
        {
            // Create a simple scheduler which hosts no more than 20 tasks
            // concurrency.
            defaultScheduler = CreateScheduler("SimpleQuartzScheduler",
                "SIMPLE_NON_CLUSTERED", THREAD_COUNT);
            // Started at once, so triggers begin firing as soon as they are scheduled.
            defaultScheduler.Start();
        }

        /// <summary>
        /// schedule a job now
        /// 
        /// all jobs have to shoehorn into a job data map.
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="jobType"></param>
        /// <param name="paramMap"></param>
        public void ScheduleImmediateJob(string jobName, Type jobType, IDictionary paramMap)
        {
            // The JobDataMap is cast to DirtyFlagMap so PutAll can copy every entry of paramMap
            // into it.
            JobDetail jobDetail = new JobDetail(jobName, DEFAULT_GROUP, jobType);

            ((DirtyFlagMap)jobDetail.JobDataMap).PutAll(paramMap);

            // A SimpleTrigger with only a name and group starts now and does not repeat, so the
            // job runs once.
            SimpleTrigger trigger = new SimpleTrigger(jobName, DEFAULT_GROUP);

            ScheduleJob(jobDetail, trigger);
        }

        /// <summary>
        /// schedule a repeat job
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="jobType"></param>
        /// <param name="paramMap"></param>
        /// <param name="intervalMilliSeconds"></param>
        public void ScheduleRepeatJob(string jobName, Type jobType, IDictionary paramMap, long intervalMilliSeconds)
        {
            JobDetail jobDetail = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            ((DirtyFlagMap)jobDetail.JobDataMap).PutAll(paramMap);

            // A repeat count of -1 repeats without end, starting now; an interval of 60000 runs
            // the job once a minute.
            SimpleTrigger trigger = new SimpleTrigger(jobName, DEFAULT_GROUP, -1, TimeSpan.FromMilliseconds(intervalMilliSeconds));
            ScheduleJob(jobDetail, trigger);
        }

        /// <summary>
        /// Schedule a repeated job with specified end time
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="jobType"></param>
        /// <param name="paramMap"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="intervalMilliSeconds"></param>
        public void ScheduleRepeatJob(string jobName, Type jobType, IDictionary paramMap, DateTime startTime, DateTime endTime, long intervalMilliSeconds)
        {
            JobDetail jobDetail = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            ((DirtyFlagMap)jobDetail.JobDataMap).PutAll(paramMap);

            // Fires from startTime at each interval until endTime, with the same unlimited repeat
            // count.
            SimpleTrigger trigger = new SimpleTrigger(jobName, DEFAULT_GROUP, startTime, endTime, -1, TimeSpan.FromMilliseconds(intervalMilliSeconds));
            ScheduleJob(jobDetail, trigger);
        }

        public void ScheduleCronJob(string jobName, Type jobType, IDictionary paramMap, CronSchedule cronSchedule)
        {
            JobDetail jobDetail = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            ((DirtyFlagMap)jobDetail.JobDataMap).PutAll(paramMap);

            // The six-field expression from CronSchedule.ToString, such as "0 0 * * * ?", is
            // parsed when the trigger is built. An expression Quartz cannot parse therefore fails
            // here, before anything is scheduled.
            CronTrigger trigger = new CronTrigger(jobName, DEFAULT_GROUP, cronSchedule.ToString());
            ScheduleJob(jobDetail, trigger);
        }

        public void PauseJob(string jobName)
        {
            // Pause, resume and delete act only on the default scheduler, not on schedulers
            // returned by GetScheduler.
            defaultScheduler.PauseJob(jobName, DEFAULT_GROUP);
        }

        public void ResumeJob(string jobName)
        {
            defaultScheduler.ResumeJob(jobName, DEFAULT_GROUP);
        }

        public void ScheduleJob(JobDetail job, Trigger trigger)
        {
            defaultScheduler.ScheduleJob(job, trigger);
        }

        public void DeleteJob(string jobName)
        {
            defaultScheduler.DeleteJob(jobName, DEFAULT_GROUP);
        }

        /// <summary>
        /// Returns a scheduler already registered under name, or creates one whose id is also name.
        /// A newly created scheduler is not started here, so the caller must start it.
        /// </summary>
        public IScheduler GetScheduler(string name)
        {
            IScheduler scheduler = DirectSchedulerFactory.Instance.GetScheduler(name);

            if (scheduler == null)
                scheduler = CreateScheduler(name, name, THREAD_COUNT);

            return scheduler;
        }


        public IScheduler GetDefaultScheduler()
        {
            return defaultScheduler;
        }
 

        /// <summary>
        /// Creates a scheduler.
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="id">identify</param>
        /// <param name="threadCount">maximum quantity of concurrency</param>
        /// <returns>scheduler</returns>
        private IScheduler CreateScheduler(string name, string id, int threadCount)
        {
            SimpleThreadPool threadPool = new SimpleThreadPool(threadCount, System.Threading.ThreadPriority.Normal);
            threadPool.Initialize();

            // DirectSchedulerFactory is a factory class for creating and
            // managing Scheduler instances.
            DirectSchedulerFactory.Instance.CreateScheduler(name, id,
                (IThreadPool)threadPool, new RAMJobStore());

            // The factory registers the scheduler under name and hands back no reference, so it is
            // fetched again by that name.
            return DirectSchedulerFactory.Instance.GetScheduler(name);
        }

        /// <summary>
        /// Shuts down every scheduler registered with DirectSchedulerFactory, including those from
        /// GetScheduler. A NotSupportedException is logged and ends the loop.
        /// </summary>
        public void OnApplicationExit(System.Object sender, EventArgs e)
        {
            try
            {
                foreach (IScheduler scheduler in DirectSchedulerFactory.Instance.AllSchedulers)
                {
                    scheduler.Shutdown();
                    logger.DebugFormat("Scheduler {0} is stopped", scheduler.ToString());
                }
            }
            catch (NotSupportedException ex)
            {
                logger.DebugFormat("Error occurred while stopping scheduler... " + ex);
            }
        }
    }
}
