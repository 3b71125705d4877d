/*
 * Builds Quartz job instances by job key name instead of by Quartz's default construction. Only
 * "ServiceKeepAliveJob" is known; any other name throws a bare Exception.
 */
using System;
using Quartz;
using Quartz.Spi;

namespace ZalraVia.WebServer.Util
{
    /// <summary>
    /// quartz作业工厂
    /// </summary>
    public class JobFactory:IJobFactory
    {
        #region Implementation of IJobFactory

        /// <inheritdoc />
        public IJob NewJob(TriggerFiredBundle bundle, IScheduler scheduler)
        {
            var jobDetailKeyName = bundle.JobDetail.Key.Name;
            switch (jobDetailKeyName)
            {
                // This name must match the identity set in JobService. A new instance is returned
                // on every firing.
                case "ServiceKeepAliveJob":
                return new ServiceKeepAliveJob();
                default:
                    throw new Exception();
            }
        }

        /// <inheritdoc />
        public void ReturnJob(IJob job)
        {

        }

        #endregion
    }
}
