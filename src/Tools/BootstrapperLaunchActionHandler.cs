/*
 * Keeps the launch action in one static property for the whole process; IsInstallEnabled is true
 * only when that action is Install.
 */
using WixToolset.BootstrapperApplicationApi;

namespace BA.Tools
{
    public static class BootstrapperLaunchActionHandler
    {
        public static LaunchAction Action { get; set; }

        public static bool IsInstallEnabled()
        {
            return Action==LaunchAction.Install;
        }
    }
}
