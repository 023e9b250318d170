/*
 * Holds one voicemail's saved file path, its length, and the position values last copied from the
 * player.
 */
namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
	public class VoicemailFile
	{

        public string FileFullName { get; set; }

		public int FileDuration { get; set; }

		public int FilePosition { get; set; }

		public int FilePositionPercent { get; set; }
	}
}
