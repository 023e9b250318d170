using System;
using System.IO;
using System.Threading;

namespace IpPbxOutlookAddin.VoicemailPlayer
{
    /// <summary>
    /// Deletes the voicemail files that earlier sessions left in the temporary Voicemails folder, after a start delay, on a
    /// background thread; a file that is in use is left for the next start.
    /// </summary>
    public class DeleteWorker
    {
        public DeleteWorker(bool isEnabled, int startDelay)
        {
            if (!isEnabled)
            {
                return;
            }

            new Thread(() =>
            {
                Thread.Sleep(Math.Max(0, startDelay));
                var folder = Path.Combine(Path.GetTempPath(), "Voicemails");
                foreach (var file in Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0])
                {
                    if (VoicemailFileContainer.CurrentInstance.FindFile(file))
                    {
                        continue;
                    }

                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        AddinModule.Trace?.TraceExceptionVerbose(ex);
                    }
                }
            }) { IsBackground = true, Name = "Voicemail DeleteWorker" }.Start();
        }
    }
}
