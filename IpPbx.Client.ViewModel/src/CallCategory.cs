namespace IpPbx.Client.ViewModel
{
	/// <summary>
	/// Display category of a call list entry.
	/// </summary>
	public enum CallCategory
	{
		AllCalls = 0,
		Incoming,
		Outgoing,
		Missed,
		Forwarded,
		ForwardedToVoicemail,
		ReceivedVoicemail,
		Fax,
	}
}
