/*
 * Single-bit capability flags in capture and render pairs, such as audio capture 8 and audio
 * render 0x10. OR them to describe several capabilities, so 8|0x10 is 24.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactCapabilities")]
    public enum ContactCapabilities
    {
        ucContactCanShowPresence = 1,
        ucContactCanCaptureInstantMessage = 2,
        ucContactCanRenderInstantMessage = 4,
        ucContactCanCaptureAudio = 8,
        ucContactCanRenderAudio = 0x10,
        ucContactCanCaptureVideo = 0x20,
        ucContactCanRenderVideo = 0x40,
        ucContactCanCaptureAppShare = 0x80,
        ucContactCanRenderAppShare = 0x100
    }
}
