/*
 * Decides whether a failed cache or execute step of a package should be retried, keeping one
 * static retry record for each step type. A caller sets the limits with BalRetryInitialize, then
 * brackets each attempt with BalRetryStartPackage and BalRetryEndPackage, and can report finer
 * error codes through BalRetryErrorOccurred in between. A repeated start for the same package and
 * payload counts as a retry and first waits Timeout milliseconds. BalRetryEndPackage answers Retry
 * only while the count is below MaxRetries and the error is one of the retryable kinds.
 */
using System;
using WixToolset.BootstrapperApplicationApi;

namespace BA.Tools
{
    public class BalRetry
    {
        /// <summary>
        /// One record per step type: the package and payload being tracked, how many retries have
        /// started, and the latest error reported during the attempt.
        /// </summary>
        private class BALRETRY_INFO
        {
            public string Id { get; set; }
            public string PayloadId { get; set; }
            public int Retries { get; set; }
            public int LastError { get; set; }
        }

        /// <summary>
        /// Both start at zero, so BalRetryEndPackage never answers Retry until BalRetryInitialize
        /// runs with a positive limit.
        /// </summary>
        private static int MaxRetries { get; set; } = 0;
        private static int Timeout { get; set; } = 0;

        /// <summary>
        /// Indexed by the integer value of Enums.BALRETRY_TYPE, so CACHE uses slot 0 and EXECUTE
        /// uses slot 1.
        /// </summary>
        private static BALRETRY_INFO[] _retryInfo = new BALRETRY_INFO[2];

        public static void BalRetryInitialize(int maxRetries, int timeout)
        {
            // Old state is cleared first, so a second initialization starts from fresh records
            // instead of keeping counts from an earlier run.
            BalRetryUninitialize();
            _retryInfo = new BALRETRY_INFO[2];
            _retryInfo[0] = new BALRETRY_INFO();
            _retryInfo[1] = new BALRETRY_INFO();

            MaxRetries = maxRetries;
            Timeout = timeout;
        }

        public static void BalRetryUninitialize()
        {
            // Array.Clear sets both slots to null, so BalRetryInitialize must run again before the
            // other methods use the records.
            Array.Clear(_retryInfo, 0, _retryInfo.Length);
            MaxRetries = 0;
            Timeout = 0;
        }

        public static void BalRetryStartPackage(Enums.BALRETRY_TYPE type, string packageId, string payloadId)
        {
            int typeIndex = (int)type;
            // An empty package id clears the tracked package, so later calls find no active entry.
            if (string.IsNullOrEmpty(packageId))
            {
                _retryInfo[typeIndex].Id = null;
                _retryInfo[typeIndex].PayloadId = null;
            }
            else if (IsActiveRetryEntry(type, packageId, payloadId))
            {
                // The same package and payload starting again is a retry: the count goes up and
                // the thread sleeps Timeout milliseconds before the attempt.
                _retryInfo[typeIndex].Retries += 1;
                System.Threading.Thread.Sleep(Timeout);
            }
            else
            {
                _retryInfo[typeIndex].Id = packageId;
                // An empty payloadId leaves the previously stored PayloadId in place, and
                // IsActiveRetryEntry ignores payloads for calls that pass none.
                if (!string.IsNullOrEmpty(payloadId))
                {
                    _retryInfo[typeIndex].PayloadId = payloadId;
                }
                _retryInfo[typeIndex].Retries = 0;
            }

            // LastError is reset on every start, so an error reported for an earlier attempt
            // cannot affect the decision for this one.
            _retryInfo[typeIndex].LastError = 0;
        }

        public static void BalRetryErrorOccurred(string packageId, int error)
        {
            // The cache record is checked first. The payload is passed as null, so only the
            // package id has to match, and the error is dropped when neither record tracks this
            // package.
            if (IsActiveRetryEntry(Enums.BALRETRY_TYPE.CACHE, packageId, null))
            {
                _retryInfo[(int)Enums.BALRETRY_TYPE.CACHE].LastError = error;
            }
            else if (IsActiveRetryEntry(Enums.BALRETRY_TYPE.EXECUTE, packageId, null))
            {
                _retryInfo[(int)Enums.BALRETRY_TYPE.EXECUTE].LastError = error;
            }
        }

        public static Result BalRetryEndPackage(Enums.BALRETRY_TYPE retryType, string packageId, string payloadId, int error)
        {
            Result result = Result.None;

            int intRetryType = (int)retryType;
            if (string.IsNullOrEmpty(packageId))
            {
                _retryInfo[intRetryType].Id = null;
                _retryInfo[intRetryType].PayloadId = null;
            }
            else if (error < 0 && _retryInfo[intRetryType].Retries < MaxRetries && IsActiveRetryEntry(retryType, packageId, payloadId))
            {
                // This branch is reached only for a negative error, a retry count below MaxRetries
                // and a matching entry. Example with MaxRetries 3: the first attempt has Retries 0
                // and each later start adds one, so attempts at 0, 1 and 2 may get Retry, and the
                // fourth attempt, at 3, gets None.
                if (Enums.BALRETRY_TYPE.CACHE == retryType)
                {
                    // Cache failures are retried for any negative error except these four codes.
                    if (unchecked((int)0x80070642) != error &&
                        unchecked((int)0x80200010) != error &&
                        unchecked((int)0x80070002) != error &&
                        unchecked((int)0x80072EE7) != error)
                    {
                        result = Result.Retry;
                    }
                }
                else if (Enums.BALRETRY_TYPE.EXECUTE == retryType)
                {
                    if (Hresult.ERROR_INSTALL_SERVICE_FAILURE == error)
                    {
                        result = Result.Retry;
                    }
                    else if (unchecked((int)0x80070643) == error)
                    {
                        // For this execute error the decision rests on the finer error that
                        // BalRetryErrorOccurred recorded during the attempt. The LastError of 0
                        // set at the start never matches the list.
                        int lastError = _retryInfo[intRetryType].LastError;
                        if (1303 == lastError ||
                            1304 == lastError ||
                            1306 == lastError ||
                            1307 == lastError ||
                            1309 == lastError ||
                            1310 == lastError ||
                            1311 == lastError ||
                            1312 == lastError ||
                            1316 == lastError ||
                            1317 == lastError ||
                            1321 == lastError ||
                            1335 == lastError ||
                            1402 == lastError ||
                            1406 == lastError ||
                            1606 == lastError ||
                            1706 == lastError ||
                            1719 == lastError ||
                            1723 == lastError ||
                            1923 == lastError ||
                            1931 == lastError)
                        {
                            result = Result.Retry;
                        }
                    }
                    else if (Hresult.ERROR_INSTALL_ALREADY_RUNNING == error)
                    {
                        result = Result.Retry;
                    }
                }
            }

            // None tells the caller not to retry. It is also the answer for an empty package id
            // and for any non-negative error.
            return result;
        }

        private static bool IsActiveRetryEntry(Enums.BALRETRY_TYPE retryType, string packageId, string payloadId)
        {
            int intRetryType = (int)retryType;
            // An entry is active only when a package id is stored and equals the given one. When
            // the caller passes a payload id, the stored payload must also be set and equal; a
            // null or empty payloadId matches any stored payload.
            bool isActive = (!string.IsNullOrEmpty(_retryInfo[intRetryType].Id) && packageId == _retryInfo[intRetryType].Id);
            if (isActive && !string.IsNullOrEmpty(payloadId))
            {
                isActive = (!string.IsNullOrEmpty(_retryInfo[intRetryType].PayloadId) && payloadId == _retryInfo[intRetryType].PayloadId);
            }

            return isActive;
        }
    }
}
