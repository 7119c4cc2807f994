/*
 * Talks to the account server over HTTP. Each call builds the URL from the shared format and host
 * and posts form data through a WebClient whose requests time out after iTimeout milliseconds. The
 * string Request overloads turn any exception into text beginning "Exception: ", so callers check
 * the answer text instead of catching; DownloadData lets exceptions pass to its caller. SetUrl
 * changes the host and format for all later calls.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace FC_MOD_Manager
{
    /// <summary>
    /// The account and feature server: requests are form posts to http://host/action, answers are text.
    /// </summary>
    static class Client
    {
        public static string szServerHost = "localhost:1300";
        public static bool IsLogged = false;
        private static string szUrlFormat = "http://{0}/";
        private static int iTimeout = 5000;

        /// <summary>
        /// WebClient has no timeout property, so request creation is overridden to put the shared
        /// timeout on every request.
        /// </summary>
        private class TimedWebClient : WebClient
        {
            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                request.Timeout = iTimeout;
                return request;
            }
        }

        public static void SetUrl(string host, string format)
        {
            // A null or empty host keeps the current one, but the format is always replaced.
            if (host != null && host != "")
                szServerHost = host;
            szUrlFormat = format;
        }

        private static string GetUrl(string host)
        {
            return string.Format(szUrlFormat, host);
        }

        public static bool isServerAvailable()
        {
            return isServerAvailable(szServerHost);
        }

        /// <summary>
        /// Any successful answer counts as available; a timeout, a refused connection or an HTTP
        /// error status makes DownloadString throw, which gives false.
        /// </summary>
        public static bool isServerAvailable(string host)
        {
            try
            {
                using (var client = new TimedWebClient())
                    client.DownloadString(GetUrl(host));
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string Request(string action, NameValueCollection values)
        {
            try
            {
                using (var client = new TimedWebClient())
                    return Encoding.UTF8.GetString(client.UploadValues(GetUrl(szServerHost) + action, values));
            }
            catch (Exception e)
            {
                // The error comes back as text so the caller can show it; such an answer never
                // equals "OK".
                return "Exception: " + e.Message;
            }
        }

        public static string Request(string action, string data)
        {
            try
            {
                using (var client = new TimedWebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    client.Encoding = Encoding.UTF8;
                    return client.UploadString(GetUrl(szServerHost) + action, data);
                }
            }
            catch (Exception e)
            {
                return "Exception: " + e.Message;
            }
        }

        public static Stream DownloadData(string action, string data)
        {
            using (var client = new TimedWebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // The reply is copied into a MemoryStream, so the stream is still readable after
                // the client is disposed, and the caller owns it.
                return new MemoryStream(client.UploadData(GetUrl(szServerHost) + action, Encoding.UTF8.GetBytes(data)));
            }
        }
    }
}
