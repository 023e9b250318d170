namespace IpPbx.Client.ViewModel.Interfaces
{
	using System;

	/// <summary>
	/// Plays, pauses and stops voice-message audio by file id, and resolves a file's full path so
	/// it can be saved.
	/// </summary>
	public interface IVoicemessageMgr
	{
		void PlaySoundFile(Guid fileId);
		void PauseSoundFile();
		void StopSoundFile();
		string FullSoundFile(Guid fileId);
	}
}
