// Stand-in for the WiX bootstrapper application API package (WixToolset.BootstrapperApplicationApi),
// which the package registry does not serve, and a plain stand-in for the Burn engine behind it: the
// engine is a host program that is not rebuilt here. It installs nothing; it lets the application run.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WixToolset.BootstrapperApplicationApi
{
    public interface IEngine
    {
        void Detect();
        void Plan(LaunchAction action);
        void Apply(IntPtr hwndParent);
        void Quit(int exitCode);
        void Log(LogLevel level, string message);
        string GetVariableString(string name);
        string GetVariableVersion(string name);
        int CompareVersions(string version1, string version2);
        void SendEmbeddedProgress(int progressPercentage, int overallPercentage);
        void SendEmbeddedError(int errorCode, string message, int uiHint);
    }

    public interface IBootstrapperCommand
    {
        LaunchAction Action { get; }
        Display Display { get; }
    }

    public static class ManagedBootstrapperApplication
    {
        /// <summary>
        /// Hands the application the stand-in engine and the command taken from the command line,
        /// then runs it.
        /// </summary>
        public static void Run(BootstrapperApplication application)
        {
            var command = new Command();
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                string option = arg.ToLowerInvariant();
                if (option == "/uninstall")
                {
                    command.Action = LaunchAction.Uninstall;
                }
                else if (option == "/passive")
                {
                    command.Display = Display.Passive;
                }
                else if (option == "/quiet")
                {
                    command.Display = Display.None;
                }
            }
            application.Start(new CreateEventArgs(new Engine(application), command));
        }
    }

    internal class Command : IBootstrapperCommand
    {
        public LaunchAction Action { get; set; } = LaunchAction.Install;
        public Display Display { get; set; } = Display.Full;
    }

    internal class Engine : IEngine
    {
        private readonly BootstrapperApplication _application;

        public Engine(BootstrapperApplication application)
        {
            _application = application;
        }

        public Dictionary<string, string> Variables { get; } = new Dictionary<string, string>();

        // The application may block its own thread while it waits for the user, so the engine's
        // callbacks never arrive on the caller's thread.
        public void Detect()
        {
            Task.Run(() => _application.RaiseDetect());
        }

        public void Plan(LaunchAction action)
        {
            Task.Run(() => _application.RaisePlan());
        }

        public void Apply(IntPtr hwndParent)
        {
            Task.Run(() => _application.RaiseApply());
        }

        public void Quit(int exitCode)
        {
            Environment.ExitCode = exitCode;
        }

        public void Log(LogLevel level, string message)
        {
            Console.WriteLine("{0}: {1}", level, message);
        }

        /// <summary>
        /// An unknown variable throws KeyNotFoundException.
        /// </summary>
        public string GetVariableString(string name)
        {
            return Variables[name];
        }

        public string GetVariableVersion(string name)
        {
            return Variables[name];
        }

        /// <summary>
        /// Compares the dot-separated parts as numbers, a missing part counting as 0: -1, 0 or 1.
        /// </summary>
        public int CompareVersions(string version1, string version2)
        {
            string[] parts1 = version1.TrimStart('v').Split('.');
            string[] parts2 = version2.TrimStart('v').Split('.');
            for (int i = 0; i < Math.Max(parts1.Length, parts2.Length); i++)
            {
                long part1 = i < parts1.Length ? long.Parse(parts1[i]) : 0;
                long part2 = i < parts2.Length ? long.Parse(parts2[i]) : 0;
                if (part1 != part2)
                {
                    return part1 < part2 ? -1 : 1;
                }
            }
            return 0;
        }

        public void SendEmbeddedProgress(int progressPercentage, int overallPercentage)
        {
            Log(LogLevel.Standard, string.Format("Embedded progress: {0}% ({1}% overall)", progressPercentage, overallPercentage));
        }

        public void SendEmbeddedError(int errorCode, string message, int uiHint)
        {
            Log(LogLevel.Error, string.Format("Embedded error {0}: {1} (hint {2})", errorCode, message, uiHint));
        }
    }
}
