namespace IXREVAN.VM.VirtualBox.Web
{
	public partial class VBoxWebHost
	{
		/// <summary>
		/// Connected from a completed logon until Release drops the client and the session.
		/// </summary>
		public bool IsConnected
		{
			get { return WebClient != null && !string.IsNullOrEmpty (WebSessionRef); }
		}
	}
}
