namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// The file data location of each file category that can be moved.
    /// </summary>
    public class FileDataLocationCategories
    {
        public string TrunkRecordingFileDataLocation { get; set; }

        public string VoiceMessageFileDataLocation { get; set; }

        public string FaxFileDataLocation { get; set; }
    }
}
