using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Galaxy.Client.Environment;
using Galaxy.Jobs.Services.Common;

namespace Galaxy.Jobs.Host
{
    /// <summary>
    /// The part of a jobs service that runs one provider: it prepares the client environment as the client's start does
    /// (Data/Config.gxd beside it, local-server mode), logs in with the job's account and calls ExcuteJobCommand once, or
    /// every given number of seconds until stopped.
    /// Galaxy.Jobs.Host.exe provider-type user password [seconds]
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Galaxy.Jobs.Host.exe provider-type user password [seconds]");
                return 2;
            }
            ServiceJobProvider provider = CreateProvider(args[0]);
            if (provider == null)
            {
                Console.Error.WriteLine("No job provider " + args[0]);
                return 2;
            }
            int seconds = args.Length > 3 ? int.Parse(args[3]) : 0;

            ApplicationManagement.PrepareStartEnvironment();
            ApplicationManagement.SelectServer(0);
            string strError;
            if (!UserManagement.Login(args[1], args[2], out strError))
            {
                Console.Error.WriteLine(strError);
                return 1;
            }
            try
            {
                if (!new RegisterManagement().CheckoutMachineCode())
                {
                    Console.Error.WriteLine("本机尚未注册 (this machine is not registered)");
                    return 1;
                }
                do
                {
                    provider.ExcuteJobCommand();
                    Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + args[0] + " done");
                    if (seconds > 0) Thread.Sleep(seconds * 1000);
                } while (seconds > 0);
                return 0;
            }
            finally
            {
                UserManagement.Logout(false);
            }
        }

        /// <summary>The provider type named, from the Galaxy.Jobs.Providers.*.dll beside the host.</summary>
        static ServiceJobProvider CreateProvider(string typeName)
        {
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Galaxy.Jobs.Providers.*.dll"))
            {
                Type type = Assembly.LoadFrom(dll).GetType(typeName);
                if (type != null && typeof(ServiceJobProvider).IsAssignableFrom(type))
                    return (ServiceJobProvider)Activator.CreateInstance(type);
            }
            return null;
        }
    }
}
