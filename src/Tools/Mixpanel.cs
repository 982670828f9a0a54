/*
 * Thin managed wrappers over LanmezaCA.dll exports that record installer events, plus declarations
 * of two exports that Mixpanel does not call. Mixpanel forwards each call to LanmezaCAApiProvider
 * and discards the int results. String arguments first pass through ToCppString.
 */
using System.Runtime.InteropServices;

namespace BA.Tools
{
    internal class Mixpanel
    {
        public static void TrackActOnInstallerScreen(string action)
        {
            LanmezaCAApiProvider.TrackActOnInstallerScreen(LanmezaCAApiProvider.ToCppString(action));
        }

        public static void TrackInstallationStarts()
        {
            LanmezaCAApiProvider.TrackInstallationStarts();
        }

        public static void TrackInstallationEnds(string status, string reason)
        {
            LanmezaCAApiProvider.TrackInstallationEnds(LanmezaCAApiProvider.ToCppString(status),
                LanmezaCAApiProvider.ToCppString(reason));
        }
    }

   
    internal class LanmezaCAApiProvider
    {
        [DllImport("LanmezaCA.dll")]
        public static extern int TrackActOnInstallerScreen(string action);

        [DllImport("LanmezaCA.dll")]
        public static extern int TrackInstallationStarts();

        [DllImport("LanmezaCA.dll")]
        public static extern int TrackInstallationEnds(string status, string reason);

        [DllImport("LanmezaCA.dll")]
        public static extern int KillLanmezaProcess();

        [DllImport("LanmezaCA.dll")]
        public static extern bool IsPreferSystem32ImagesSet();

        /// <summary>
        /// The appended \0 lands ahead of the terminator that marshaling adds, so a native reader
        /// that stops at the first NUL sees the same text. A null input yields just "\0", because
        /// concatenation treats null as empty.
        /// </summary>
        public static string ToCppString(string str)
        {
            return str + "\0";
        }
    }
}
