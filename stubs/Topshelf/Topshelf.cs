// Stand-in for Topshelf, the Windows service host library, which no registry serves. It has only what
// ZalraVia (Program.cs, Service.cs) calls: HostFactory.Run; the configurator's Service<T>, EnableServiceRecovery
// (RestartService), SetServiceName and StartAutomatically; ServiceControl and HostControl.
// Like Topshelf started without a command, it runs the service in the console: Start, then wait for Ctrl+C (SIGINT)
// or SIGTERM, then Stop. When Start fails and recovery is set, it starts the service again after the delay.
using System;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;
using Topshelf.ServiceConfigurators;

namespace Topshelf
{
    public interface ServiceControl
    {
        bool Start(HostControl hostControl);
        bool Stop(HostControl hostControl);
    }

    public interface HostControl
    {
    }

    public class HostConfigurator
    {
        internal Func<ServiceControl> CreateService;
        internal ServiceRecoveryConfigurator Recovery;
        internal string ServiceName;
        internal bool Automatic;

        public void Service<T>() where T : class, ServiceControl, new() => CreateService = () => new T();

        public void EnableServiceRecovery(Action<ServiceRecoveryConfigurator> configure)
        {
            Recovery = new ServiceRecoveryConfigurator();
            configure(Recovery);
        }

        public void SetServiceName(string name) => ServiceName = name;

        public void StartAutomatically() => Automatic = true;
    }

    public static class HostFactory
    {
        private class ConsoleHost : HostControl
        {
        }

        public static int Run(Action<HostConfigurator> configure)
        {
            var config = new HostConfigurator();
            configure(config);
            var host = new ConsoleHost();
            var service = config.CreateService();
            Console.WriteLine($"{config.ServiceName}: running in the console (start {(config.Automatic ? "automatic" : "manual")}), Ctrl+C stops it");
            while (!TryStart(service, host))
            {
                if (config.Recovery == null)
                {
                    return 1;
                }
                Console.WriteLine($"{config.ServiceName}: start failed, starting again in {config.Recovery.Delay}");
                Thread.Sleep(config.Recovery.Delay);
                service = config.CreateService();
            }
            UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
            service.Stop(host);
            Console.WriteLine($"{config.ServiceName}: stopped");
            return 0;
        }

        private static bool TryStart(ServiceControl service, HostControl host)
        {
            try
            {
                return service.Start(host);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return false;
            }
        }
    }
}

namespace Topshelf.ServiceConfigurators
{
    public class ServiceRecoveryConfigurator
    {
        internal TimeSpan Delay;

        public void RestartService(TimeSpan delay) => Delay = delay;
    }
}
