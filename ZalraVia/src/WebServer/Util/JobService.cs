/*
 * Runs the default Quartz scheduler with JobFactory and one job that fires ServiceKeepAliveJob
 * every 10 seconds. Start must have run before Stop, which shuts that scheduler down.
 */
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;

namespace ZalraVia.WebServer.Util
{
    public class JobService
    {
        private IScheduler _scheduler;

        public async Task Start()
        {
            _scheduler = await StdSchedulerFactory.GetDefaultScheduler();
            // Set before scheduling so that every firing goes through JobFactory, which looks the
            // job up by the name given below.
            _scheduler.JobFactory = new JobFactory();

            var job = JobBuilder.Create<ServiceKeepAliveJob>().WithIdentity("ServiceKeepAliveJob", "JobAGroup").Build();
            // Quartz cron puts seconds first: 0/10 fires at seconds 0, 10, 20 and so on of every
            // minute.
            var trigger = TriggerBuilder.Create().WithIdentity("JobATrigger", "JobAGroup")
                .WithCronSchedule("0/10 * * * * ? *").Build();
            await _scheduler.ScheduleJob(job, trigger);

            await _scheduler.Start();
        }

        public async Task Stop()
        {
            await _scheduler.Shutdown();
        }


    }
}
