/*
 * Adds synchronous versions of GetRequestStream and GetResponse that run the Begin/End pair and
 * wait on the async handle for a bounded time. The timeout defaults to the request's own Timeout.
 * On timeout the request is aborted and a WebException with Timeout status is rethrown.
 */
using System;
using System.IO;
using System.Net;

namespace IXREVAN.VM.VMware
{
    public static class WebRequestExtensions
    {
        public static Stream GetRequestStreamWithTimeout(this WebRequest request, int? millisecondsTimeout = null)
        {
            // The Begin/End methods are captured as delegates so that both extensions can share
            // one generic helper.
            Func<AsyncCallback, object, IAsyncResult> begin = request.BeginGetRequestStream;
            Func<IAsyncResult, Stream> end = request.EndGetRequestStream;
            try
            {
                // A null argument falls back to request.Timeout; HttpWebRequest's default of
                // 100000 ms would mean a 100 s wait.
                return AsyncToSyncWithTimeout(begin, end, millisecondsTimeout ?? request.Timeout);
            }
            catch (WebException ex)
            {
                // Only timeouts abort the request; any other WebException, including one raised by
                // End, is rethrown untouched.
                if (ex.Status == WebExceptionStatus.Timeout)
                    request.Abort();
                throw;
            }
        }

        public static WebResponse GetResponseWithTimeout(this HttpWebRequest request, int? millisecondsTimeout = null)
        {
            Func<AsyncCallback, object, IAsyncResult> begin = request.BeginGetResponse;
            Func<IAsyncResult, WebResponse> end = request.EndGetResponse;
            try
            {
                // Same timeout fallback and abort-on-timeout handling as for the request stream.
                return AsyncToSyncWithTimeout(begin, end, millisecondsTimeout ?? request.Timeout);
            }
            catch (WebException ex)
            {
                if (ex.Status == WebExceptionStatus.Timeout)
                    request.Abort();
                throw;
            }
        }

        private static T AsyncToSyncWithTimeout<T>(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, T> end, int millisecondsTimeout)
        {
            // No callback or state is passed; completion is detected only through AsyncWaitHandle.
            IAsyncResult ar = begin(null, null);
            // On timeout End is never called here and the calling extension aborts the request; the caller
            // gets a WebException with status Timeout, as a synchronous request would throw.
            if (!ar.AsyncWaitHandle.WaitOne(millisecondsTimeout))
            {
                var timeoutEx = new TimeoutException();
                throw new WebException(timeoutEx.Message, timeoutEx, WebExceptionStatus.Timeout, null);
            }
            // End returns the result or rethrows any error from the asynchronous operation.
            return end(ar);
        }
    }
}
