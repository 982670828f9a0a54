/*
 * Runs an uninstall PowerShell script that is embedded in the assembly, with elevation, at most
 * once per process. DeleteLanmeza sets a static flag, reads the script text from the assembly's
 * manifest resources and passes it to RunPowerShellScriptAsAdmin. That method writes the script to
 * a temp .ps1 file, starts a hidden powershell.exe that launches an elevated one with
 * Start-Process -Verb RunAs -Wait, and deletes the file afterward.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using BA.Views;

namespace BA.Tools
{
    internal class LanmezaOldVersionCleaner
    {
        /// <summary>
        /// Set before the script runs rather than after it succeeds, so a failed attempt is not
        /// retried through DeleteLanmeza.
        /// </summary>
        private static bool _uninstalled;

        public static bool Uninstalled
        {
            get => _uninstalled; private set => _uninstalled = value;
        }

        /// <summary>
        /// Returns false both when cleanup was already attempted and when this attempt fails.
        /// </summary>
        public static bool DeleteLanmeza()
        {
            if (_uninstalled)
            {
                EvvaTra.TrackDebug("Cleanup already finished.");
                return false;
            }

            EvvaTra.TrackDebug("Starting cleanup old version.");
            _uninstalled = true;
            return RunPowerShellScriptAsAdmin(GetEmbeddedScript("UninstallLanmeza.ps1"));
        }

        /// <summary>
        /// If the resource is missing, the null stream makes the StreamReader constructor throw,
        /// and the catch turns that into an empty string.
        /// </summary>
        private static string GetEmbeddedScript(string resourceName)
        {
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                using (Stream stream = assembly.GetManifestResourceStream("BA.Resources.Scripts." + resourceName))
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        private static bool RunPowerShellScriptAsAdmin(string scriptContent)
        {

            // An empty string is how GetEmbeddedScript reports that the resource could not be
            // read.
            if (scriptContent == string.Empty)
            {
                EvvaTra.TrackDebug("Cleanup script is empty.");
                return false;
            }

            string tempScriptPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".ps1");
            bool scriptSuccess = false;

            try
            {
                File.WriteAllText(tempScriptPath, scriptContent);

                // Doubling single quotes keeps a quote in the temp path from closing the
                // single-quoted argument list of the outer command. The double quotes around the
                // path are written as \" so that the outer PowerShell's command-line parsing keeps
                // them, and a path with a space stays one argument of -File.
                string quotedScriptPath = tempScriptPath.Replace("'", "''");
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = "powershell.exe",
                    Arguments = "Start-Process powershell -ArgumentList '-NoProfile -ExecutionPolicy Bypass -File \\\"" + quotedScriptPath + "\\\"' -Verb RunAs -WindowStyle Hidden -Wait",
                    UseShellExecute = false,
                    RedirectStandardOutput = false,
                    RedirectStandardError = false,
                    CreateNoWindow = true
                };
                EvvaTra.TrackDebug("Starting script " + tempScriptPath);
                using (var process = Process.Start(psi))
                {
                    // The exit code is the outer shell's, and -Wait makes that shell return only
                    // after the elevated process ends; 0 counts as success.
                    process.WaitForExit();
                    EvvaTra.TrackDebug( string.Format("Clean up finished with result {0}", process.ExitCode));
                    scriptSuccess = process.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                EvvaTra.TrackDebug("Run clean script failed : " + ex.Message);
            }
            finally
            {
                // Runs on every path, including a declined elevation prompt or a launch failure,
                // so the script does not stay in the temp folder.
                if (File.Exists(tempScriptPath))
                {
                    File.Delete(tempScriptPath);
                }
            }
            return scriptSuccess;

        }
    }
}
