/*
 * Describes a contact endpoint for a URI, deriving its display name from the URI and reporting
 * only the audio/video modality as startable.
 */
using Microsoft.Office.Uc;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LyncContactEndpoint : ContactEndpoint
    {
        public string DisplayName { get; private set; }

        public string Uri { get; private set; }

        public ContactEndpointType Type { get; private set; }

        public LyncContactEndpoint(string uri)
        {
            this.Uri = uri;
            // Replace removes every case-sensitive "sip:" occurrence, so "sip:bob@host" shows as
            // "bob@host". A null uri throws NullReferenceException here.
            DisplayName = Uri.Replace("sip:", string.Empty);
            Type = ContactEndpointType.ucContactEndpointTypeLync;
        }

        public bool CanStart(ModalityTypes _modalityTypes)
        {
            // Returns true only when the argument equals ucModalityAudioVideo exactly, so any
            // other value gives false.
            return _modalityTypes == ModalityTypes.ucModalityAudioVideo;
        }
    }
}
