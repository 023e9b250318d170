/*
 * Renders an HTML5 audio player as a div whose id is the given name. The div holds an audio
 * element followed by a localized not-supported message. The audio element has the fixed id
 * announcementAudioControl and preloads, shows controls and autoplays, with no source set here.
 */
using System.Text;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexAudioPlayer : IHtmlString
    {
        private readonly string name;
        public VelvodexAudioPlayer(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Client code can find the player by the caller's name; the inner audio id stays the same
        /// whatever name is given.
        /// </summary>
        public string ToHtmlString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetAudioControl());
            sb.AppendLine(GetAudioNotSupportedContainer());

            TagBuilder audioPlayerContainer = new TagBuilder("div");
            audioPlayerContainer.MergeAttribute("id", name);
            audioPlayerContainer.InnerHtml = sb.ToString();

            return audioPlayerContainer.ToString();
        }

        private string GetAudioNotSupportedContainer()
        {
            TagBuilder audioNotSupportedContainer = new TagBuilder("div");
            audioNotSupportedContainer.AddCssClass("audio-notsupported-container");
            // SetInnerText HTML-encodes the resource text before it is placed in the div.
            audioNotSupportedContainer.SetInnerText(Resources.Resources.Voicemail_AudioTypeNotSupported);

            return audioNotSupportedContainer.ToString();
        }

        private string GetAudioControl()
        {
            TagBuilder audioControl = new TagBuilder("audio");
            audioControl.MergeAttribute("id", "announcementAudioControl");
            audioControl.MergeAttribute("preload", "auto");
            // These attributes are written with empty values, and HTML treats any present value as
            // turning the feature on.
            audioControl.MergeAttribute("controls", "");
            audioControl.MergeAttribute("autoplay", "");
            audioControl.AddCssClass("form-control audio-control");
            return audioControl.ToString();
        }
    }
}
