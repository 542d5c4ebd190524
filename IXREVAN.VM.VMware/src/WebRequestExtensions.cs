using System;
using System.IO;
using System.Net;

namespace IXREVAN.VM.VMware
{
    public static class WebRequestExtensions
	{
        /// <summary>
        /// Get the request stream, with timeout.
        /// </summary>
        /// <param name="request">The HTTP web request that we're working with.</param>
        /// <param name="millisecondsTimeout">The timeout in milliseconds. Pass null to use the request's configured timeout.</param>
        /// <returns>The request stream.</returns>
        public static Stream GetRequestStreamWithTimeout(this WebRequest request, int? millisecondsTimeout = null)
        {
            // A null timeout falls back to request.Timeout, so both overloads honour the value
            // already configured on the request.
            return AsyncToSyncWithTimeout(request.BeginGetRequestStream, request.EndGetRequestStream,
                millisecondsTimeout ?? request.Timeout);
        }

        /// <summary>
        /// Get the request response, with timeout.
        /// </summary>
        /// <param name="request">The HTTP web request that we're working with.</param>
        /// <param name="millisecondsTimeout">The timeout in milliseconds. Pass null to use the request's configured timeout.</param>
        /// <returns>The response.</returns>
        public static WebResponse GetResponseWithTimeout(this HttpWebRequest request, int? millisecondsTimeout = null)
        {
            return AsyncToSyncWithTimeout(request.BeginGetResponse, request.EndGetResponse,
                millisecondsTimeout ?? request.Timeout);
        }

        private static T AsyncToSyncWithTimeout<T>(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, T> end, int millisecondsTimeout)
        {
            // Passing no callback and no state makes the call synchronous through the wait handle
            // instead; end() still has to be called to get the result or rethrow the operation's
            // error.
            var result = begin(null, null);
            // On timeout the pending operation is not aborted here; the request stays in flight
            // and only the caller stops waiting.
            if (!result.AsyncWaitHandle.WaitOne(millisecondsTimeout))
			{
                var ex = new TimeoutException();
                // Wrapped as a WebException with status Timeout, so callers can handle it like a
                // timeout raised by the request itself.
                throw new WebException(ex.Message, ex, WebExceptionStatus.Timeout, null);
            }
            return end(result);
        }
	}
}
