/*
 * Runs a polling loop over a WebSocket that pushes monitoring updates to a browser client. The
 * abstract base accepts the socket, finds the client's session from the "cid" request value and
 * repeats resetChanges, fetchChanges, getRestartReason, hasChanges and serializeChanges until the
 * socket closes or a reconnect is requested. The client can change the refresh interval with a
 * cookie or with numeric text messages, and can send "close" to stop the loop.
 * WSHostDetailsController applies these hooks to a single host's details.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.WebSockets;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Models;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    /// <summary>
    /// Subclasses keep their own per-pass state; init must run before the loop, since it sets
    /// clientId, session and the time zone used for serialization.
    /// </summary>
    public abstract class BaseWSMonitorController : ApiController
    {
        protected TimeZoneInfo currentTimeZone;
        protected String clientId;

        protected MonitoringSession session;

        protected abstract void resetChanges();

        protected abstract void fetchChanges(Func<bool> isClientConnected, ref int? timeout);

        protected abstract bool hasChanges();

        protected abstract String serializeChanges();


        protected enum RestartReason
        {
            NotNeeded,
            NoSession,
            ActualizeConditions
        }

        protected abstract RestartReason getRestartReason();

        /// <summary>
        /// The handshake itself is finished by AcceptWebSocketRequest, which runs HandleConnection
        /// for the socket.
        /// </summary>
        public HttpResponseMessage Get()
        {
            if (HttpContext.Current.IsWebSocketRequest)
            {
                HttpContext.Current.AcceptWebSocketRequest(HandleConnection);    
            }
            return new HttpResponseMessage(HttpStatusCode.SwitchingProtocols);
        }

        private async Task HandleConnection(AspNetWebSocketContext context)
        {
            ArraySegment<byte> reconnectBufNoSession = new ArraySegment<byte>(Encoding.UTF8.GetBytes("RECONNECT: nosession"));
            ArraySegment<byte> reconnectBufRestart = new ArraySegment<byte>(Encoding.UTF8.GetBytes("RECONNECT: actualize"));

            WebSocket socket = context.WebSocket;

            CancellationTokenSource tSource = new CancellationTokenSource();
            init();

            // Without a session the client is told "RECONNECT: nosession" and the socket is closed
            // right away.
            if (session == null)
            {
                if ( socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(reconnectBufNoSession, WebSocketMessageType.Text, true, CancellationToken.None);
                }

                tSource.Cancel();
                await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                return;
            }

            int delay = 1000;
            int wsDelay;
            // A cookie value in seconds overrides the default 1000; for example rdelay=5 gives
            // 5000, which is stored negated as -5000, while values of 1 or less keep 1000.
            String sDelay = HttpContext.Current.Request.Cookies["rdelay"] == null ? null : HttpContext.Current.Request.Cookies["rdelay"].Value;
            if ((!string.IsNullOrEmpty(sDelay)) && Int32.TryParse(sDelay, out wsDelay))
            {
                wsDelay = Math.Abs(wsDelay) * 1000;
                if (wsDelay > 1000)
                {
                    delay = -wsDelay;
                }
            }

            ArraySegment<byte> receiveBuffer = new ArraySegment<byte>(new byte[1024]);

            int len = 0;
            int? iDelay = 0;
            Task<WebSocketReceiveResult> task = null;

            // Handed to fetchChanges so the session can check whether the socket is still open
            // while it waits.
            Func<bool> isClientConnected = () => socket.State == WebSocketState.Open;

            RestartReason restartReason;

            while (isClientConnected())
            {
                if (task == null)
                {
                    // The receive runs in the background and is only polled below, so data can be
                    // pushed while no message has arrived yet.
                    task = socket.ReceiveAsync(receiveBuffer, tSource.Token);
                }

                if (task.IsCompleted)
                {
                    // Counts add up over the fragments of one message until EndOfMessage, then the
                    // text is decoded and len resets.
                    len += task.Result.Count;
                    if (task.Result.EndOfMessage)
                    {
                        String msg = Encoding.UTF8.GetString(receiveBuffer.Array, 0, len);
                        if (msg == "close")
                        {
                            break;
                        }

                        // A numeric message sets a new interval: "10" gives -10000, and "1", "0"
                        // or "-1" give 1000.
                        if (int.TryParse(msg, out wsDelay))
                        {
                            wsDelay = Math.Abs(wsDelay);
                            if (wsDelay <= 1)
                            {
                                delay = 1000;
                            }
                            else
                            {
                                delay = -wsDelay * 1000;
                            }
                        }

                        len = 0;
                    }

                    task = null;
                }

                // The interval is loaded only when the previous fetch brought the timeout down to
                // 0.
                if (iDelay == 0)
                {
                    iDelay = delay;
                }

                // Clearing first keeps results of an earlier pass from being checked or sent
                // again.
                resetChanges();

                if (isClientConnected() && iDelay != 0)
                {
                    fetchChanges(isClientConnected, ref iDelay);
                    // A nonzero timeout left by the fetch skips restart checks and sending, so the
                    // next pass fetches again.
                    if (iDelay != 0)
                    {
                        continue;
                    }
                }

                // A session that has lost its rights always forces a reconnect with current
                // conditions, whatever the subclass reports.
                restartReason = session.NoRights ? RestartReason.ActualizeConditions : getRestartReason();

                if (restartReason != RestartReason.NotNeeded)
                {
                    if (!isClientConnected())
                    {
                        break;
                    }

                    // The reconnect text tells the client whether to start a new session or only
                    // to reconnect, and the loop then ends.
                    await socket.SendAsync(restartReason == RestartReason.NoSession ? reconnectBufNoSession : reconnectBufRestart, WebSocketMessageType.Text, true, CancellationToken.None);
                    break;
                }

                // hasChanges and serializeChanges run only after getRestartReason returned
                // NotNeeded, so subclasses may rely on the data it checked.
                if (isClientConnected() && hasChanges())
                {
                    ArraySegment<byte> buf = new ArraySegment<byte>(Encoding.UTF8.GetBytes(serializeChanges()));
                    Task tSend = socket.SendAsync(buf, WebSocketMessageType.Text, true, CancellationToken.None);
                    await tSend;
                    if (tSend.IsFaulted)
                    {
                        // On a faulted send the client is removed from its session before the loop
                        // stops.
                        session.DisconnectClient(clientId);
                        break;
                    }
                }
            }

            // Cancelling the token ends any receive still pending before the socket is closed.
            tSource.Cancel();

            await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
        }

        protected virtual void init()
        {
            String tz = HttpContext.Current.Request.QueryString.Get("timezone");
            // The "timezone" query value is given as an IANA name and converted for formatting
            // times in the JSON.
            currentTimeZone = IXREVAN.Web.Util.Format.ConvertIANATzToWindows(tz);

            clientId = HttpContext.Current.Request["cid"];

            // An empty or absent cid leaves session null, which HandleConnection answers with a
            // nosession reconnect.
            session = String.IsNullOrEmpty(clientId) ? null : MvcApplication.MonitoringSessionManager.GetClientSession(clientId);
        }
    }

    /// <summary>
    /// Pushes state and quality updates for one host, fetched from a HostMonitoringSession.
    /// </summary>
    public class WSHostDetailsController : BaseWSMonitorController
    {
        private MonitoringErrorsNotification errors;
        private MonitoredHostData records;

        protected override void resetChanges()
        {
            records = null;
        }

        protected override void fetchChanges(Func<bool> isClientConnected, ref int? timeout)
        {
            long? detailsHostId = null;
            records = ((HostMonitoringSession)session).GetMonitoredHost(isClientConnected, clientId, ref timeout, out errors, ref detailsHostId);
        }

        protected override bool hasChanges()
        {
            // Both state and quality must differ from the session's empty values for an update to
            // be sent.
            return !(records.State == HostMonitoringSession.EMPTY_HOST_STATE) &&
                   !(records.Quality == HostMonitoringSession.EMPTY_HOST_QUALITY);
        }

        protected override String serializeChanges()
        {
            return HostMonitorHelper.HostToJSON(records, null, currentTimeZone, errors, null);
        }

        protected override RestartReason getRestartReason()
        {
            // Runs before hasChanges, so a null record ends the loop with a nosession reconnect
            // instead of reaching the dereference above.
            return records != null ? RestartReason.NotNeeded : RestartReason.NoSession;
        }
    }
}
