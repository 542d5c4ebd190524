namespace IXREVAN.Server.Core {
   /// <summary>
   /// A server that keeps a session with a callback channel to its client. The session operations are
   /// declared by the contracts built on it (IDuplexWebServer.BeginSession/EndSession).
   /// </summary>
   public interface IDuplexServer {
   }
}
