/*
 * Describes an upload control's server URLs, accepted file types and audio player settings. It
 * derives from the single IsAudioUploadControl flag both the client script class to create and the
 * scripts to load.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Models
{
    public class VelvodexUploadConfiguration
    {
        private const string JavascriptBaseUploadControl = "~/Scripts/app/upload/baseUpload.js";
        private const string JavascriptUploadControl = "~/Scripts/app/upload/upload.js";
        private const string JavascriptAudioUploadControl = "~/Scripts/app/upload/audioUpload.js";

        private const string JavascriptUploadClass = "UCPortal.Upload";
        private const string JavascriptAudioUploadClass = "UCPortal.AudioUpload";

        public string UploadFileUrl { get; set; }

        public string RemoveFileUrl { get; set; }

        public string[] AcceptedFiles { get; set; }

        public string UploadIdentifier { get; set; }

        public string AudioSourceUrl { get; set; }

        public string AudioFilePlayer { get; set; }

        public bool IsAudioUploadControl { get; set; }

        /// <summary>
        /// With the flag true this gives UCPortal.AudioUpload, and with it false it gives
        /// UCPortal.Upload.
        /// </summary>
        public string JavascriptClassName
        {
            get
            {
                if (IsAudioUploadControl)
                {
                    return JavascriptAudioUploadClass;
                }

                return JavascriptUploadClass;
            }
        }

        /// <summary>
        /// Always two paths, with the base script first. For example, with IsAudioUploadControl
        /// true the result is baseUpload.js then audioUpload.js. A new array is built on each read,
        /// so changing one result does not affect later reads.
        /// </summary>
        public string[] JavascriptControls
        {
            get
            {
                return new[] { JavascriptBaseUploadControl, IsAudioUploadControl ? JavascriptAudioUploadControl : JavascriptUploadControl };
            }
        }
    }
}
