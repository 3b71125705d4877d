/*
 * Runs Service as a Windows service through Topshelf and sends Trace output to the console.
 * HostFactory.Run blocks until the host exits, so the listener stays registered for the whole run
 * and is disposed afterwards.
 */
using System;
using System.Diagnostics;
using Topshelf;
using Topshelf.ServiceConfigurators;

namespace ZalraVia
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var pe = new ConsoleTraceListener())
            {
                Trace.Listeners.Add(pe);
                HostFactory.Run(x =>
                {
                    x.Service<Service>();
                    x.EnableServiceRecovery(r=>
                    {
                        // After a failure, recovery restarts the service 10 seconds later.
                        r.RestartService(delay: TimeSpan.FromSeconds(10));
                    });
                    x.SetServiceName("ZalraVia");
                    x.StartAutomatically();
                });
            }
        }
    }
}
