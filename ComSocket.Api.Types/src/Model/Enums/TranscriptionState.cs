using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the state of a voice message transcription.</summary>
    [ComVisible(true)]
    public enum TranscriptionState
    {
        /// <summary>No transcription requested or inactive.</summary>
        None = 0,

        /// <summary>Transcription is pending.</summary>
        Transcribing = 1,

        /// <summary>Transcription was successful.</summary>
        Transcribed = 2,

        /// <summary>Transcription failed.</summary>
        TranscriptionFailed = 3,

        /// <summary>No transcription carried out.</summary>
        WillNotTranscribe = 4,

        /// <summary>No transcription carried out because upload failed.</summary>
        UploadFailed = 5
    }
}
