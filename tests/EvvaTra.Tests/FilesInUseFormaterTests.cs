/*
 * Checks that FormatFileInUseList pairs a flat list of process names and ids into a pid-to-name
 * dictionary, whether the id comes before the name, comes after it or sits in parentheses in the
 * next entry, and that it leaves out an entry without a pair.
 */
using System.Collections.Generic;
using BA.Tools;
using Xunit;

namespace EvvaTra.Tests
{
    public class FilesInUseFormaterTests
    {
        [Fact]
        public void EachLayoutMapsEveryProcessToItsOwnPid()
        {
            var pidFirst = FilesInUseFormater.FormatFileInUseList(new List<string> { "1234", "app.exe", "5678", "other.exe" });
            var pidSecond = FilesInUseFormater.FormatFileInUseList(new List<string> { "app.exe", "1234", "other.exe", "5678" });
            // Here the id is read from the parentheses in "App (1234)", and "Other", which holds
            // no number, gives -1.
            var pidInText = FilesInUseFormater.FormatFileInUseList(new List<string> { "app.exe", "App (1234)", "other.exe", "Other" });

            var expected = new Dictionary<int, string> { { 1234, "app.exe" }, { 5678, "other.exe" } };
            Assert.Equal(expected, pidFirst);
            Assert.Equal(expected, pidSecond);
            Assert.Equal(new Dictionary<int, string> { { 1234, "app.exe" }, { -1, "other.exe" } }, pidInText);
        }

        [Fact]
        public void AnEntryWithoutItsPairIsLeftOut()
        {
            var pidFirst = FilesInUseFormater.FormatFileInUseList(new List<string> { "1234", "app.exe", "5678" });
            var pidSecond = FilesInUseFormater.FormatFileInUseList(new List<string> { "app.exe", "1234", "other.exe" });
            // A lone name has no partner, so nothing is added.
            var single = FilesInUseFormater.FormatFileInUseList(new List<string> { "app.exe" });

            var expected = new Dictionary<int, string> { { 1234, "app.exe" } };
            Assert.Equal(expected, pidFirst);
            Assert.Equal(expected, pidSecond);
            Assert.Empty(single);
        }
    }
}
