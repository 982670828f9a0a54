/*
 * Calls the cleaner's private static GetEmbeddedScript through reflection and checks that, for the
 * name UninstallLanmeza.ps1, it returns a script that contains msiexec.exe.
 */
using System.Reflection;
using BA.Tools;
using Xunit;

namespace EvvaTra.Tests
{
    public class LanmezaOldVersionCleanerTests
    {
        [Fact]
        public void TheCleanupScriptIsEmbeddedUnderTheNameTheCleanerReads()
        {
            // DeleteLanmeza itself logs through the WPF application class, which Mono cannot load.
            MethodInfo getEmbeddedScript = typeof(LanmezaOldVersionCleaner).GetMethod("GetEmbeddedScript", BindingFlags.NonPublic | BindingFlags.Static);

            // The target is null because the method is static; if GetMethod finds no such method,
            // this line throws instead of the assertion failing.
            string script = (string)getEmbeddedScript.Invoke(null, new object[] { "UninstallLanmeza.ps1" });

            Assert.Contains("msiexec.exe", script);
        }
    }
}
