/*
 * Checks the answer BalRetry gives when a package or payload ends. Cache failures get Retry except
 * for a listed set of codes. Execute failures get Retry only for some codes, or for 0x80070643
 * when 1303 was recorded. Retries stop after the configured count, an end must name the started
 * package and payload, and a new start clears a recorded error.
 */
using BA.Tools;
using WixToolset.BootstrapperApplicationApi;
using Xunit;
using static BA.Tools.Enums;

namespace EvvaTra.Tests
{
    /// <summary>
    /// BalRetry keeps process-wide state, so its tests live in one class and run one at a time.
    /// </summary>
    public class BalRetryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this resets BalRetry before every case;
        /// RetriesStopAtMaxRetries counts against the 3 given here.
        /// </summary>
        public BalRetryTests()
        {
            // A 0 ms timeout keeps a repeated start from sleeping.
            BalRetry.BalRetryInitialize(3, 0);
        }

        [Theory]
        [InlineData(unchecked((int)0x80070005), Result.Retry)]
        [InlineData(unchecked((int)0x80070642), Result.None)]
        [InlineData(unchecked((int)0x80200010), Result.None)]
        [InlineData(unchecked((int)0x80070002), Result.None)]
        [InlineData(unchecked((int)0x80072EE7), Result.None)]
        [InlineData(0, Result.None)]
        public void CacheFailuresAreRetriedExceptTheListedCodes(int error, Result expected)
        {
            BalRetry.BalRetryStartPackage(BALRETRY_TYPE.CACHE, "package", "payload");

            Assert.Equal(expected, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.CACHE, "package", "payload", error));
        }

        [Theory]
        [InlineData(unchecked((int)0x80070641), 0, Result.Retry)]
        [InlineData(unchecked((int)0x80070652), 0, Result.Retry)]
        [InlineData(unchecked((int)0x80070643), 1303, Result.Retry)]
        [InlineData(unchecked((int)0x80070643), 1714, Result.None)]
        [InlineData(unchecked((int)0x80070643), 0, Result.None)]
        [InlineData(unchecked((int)0x80070005), 1303, Result.None)]
        public void ExecuteFailuresAreRetriedOnlyForTheHandledCodes(int error, int lastError, Result expected)
        {
            BalRetry.BalRetryStartPackage(BALRETRY_TYPE.EXECUTE, "package", "");
            // A lastError of 0 records nothing, so 0x80070643 alone gives None, while a recorded
            // 1303 turns it into Retry and a recorded 1714 does not.
            if (lastError != 0)
            {
                BalRetry.BalRetryErrorOccurred("package", lastError);
            }

            Assert.Equal(expected, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.EXECUTE, "package", "", error));
        }

        [Fact]
        public void RetriesStopAtMaxRetries()
        {
            int error = unchecked((int)0x80070652);
            // Each of these three attempts gets Retry; the fourth start then gets None, because 3
            // retries were allowed at initialize.
            for (int attempt = 0; attempt < 3; attempt++)
            {
                BalRetry.BalRetryStartPackage(BALRETRY_TYPE.EXECUTE, "package", "");
                Assert.Equal(Result.Retry, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.EXECUTE, "package", "", error));
            }

            BalRetry.BalRetryStartPackage(BALRETRY_TYPE.EXECUTE, "package", "");
            Assert.Equal(Result.None, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.EXECUTE, "package", "", error));
        }

        [Fact]
        public void AnotherPackageOrPayloadIsNotTheActiveEntry()
        {
            int error = unchecked((int)0x80070005);
            BalRetry.BalRetryStartPackage(BALRETRY_TYPE.CACHE, "package", "payload");

            // Ends that name another payload or another package give None and leave the started
            // entry active, so the last end, whose payload is empty, still matches it and gets
            // Retry.
            Assert.Equal(Result.None, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.CACHE, "package", "other", error));
            Assert.Equal(Result.None, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.CACHE, "other", "payload", error));
            Assert.Equal(Result.Retry, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.CACHE, "package", "", error));
        }

        [Fact]
        public void ARecordedErrorIsClearedByTheNextStart()
        {
            BalRetry.BalRetryStartPackage(BALRETRY_TYPE.EXECUTE, "package", "");
            BalRetry.BalRetryErrorOccurred("package", 1303);
            // This second start drops the 1303 recorded before it, so 0x80070643 gives None here,
            // though it gives Retry in the execute theory, where 1303 is recorded after the start.
            BalRetry.BalRetryStartPackage(BALRETRY_TYPE.EXECUTE, "package", "");

            Assert.Equal(Result.None, BalRetry.BalRetryEndPackage(BALRETRY_TYPE.EXECUTE, "package", "", unchecked((int)0x80070643)));
        }
    }
}
