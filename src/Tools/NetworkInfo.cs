/*
 * Probes a URL with an HTTP HEAD request and reduces the outcome to a number. An answering server
 * gives its HTTP status code, error statuses included; no HTTP response at all gives -1.
 */
using System;
using System.Net;

namespace BA.Tools
{
    class NetworkInfo
    {
        public static int GetUrlStatus(string url)
        {
            try
            {
                // A non-HTTP URL makes the cast yield null, and the resulting exception returns
                // -1, as does a 5000 ms timeout.
                var req = WebRequest.Create(url) as HttpWebRequest;
                req.Method = "HEAD";
                req.Timeout = 5000;
                using (var resp = req.GetResponse() as HttpWebResponse)
                {
                    return (int)resp.StatusCode;
                }
            }
            catch (WebException webEx) when (webEx.Response is HttpWebResponse)
            {
                using (var errorResp = (HttpWebResponse)webEx.Response)
                {
                    int status = (int)errorResp.StatusCode;
                    EvvaTra.TrackDebug($"GetUrlStatus({url}): HTTP {status} - {webEx.Message}");
                    return status;
                }
            }
            catch (Exception ex)
            {
                EvvaTra.TrackDebug($"GetUrlStatus({url}): {ex.GetType().Name} - {ex.Message}");
                return -1;
            }
        }
    }
}
