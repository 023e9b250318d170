/*
 * Tests CloudConnector and VoicemessageControl, both of which work through the static
 * LineManager.Current that each test replaces. The connector refuses to start until settings are
 * written, and it stores its ports on the LineManager as one space-separated string. Starting it
 * raises Connected before the result is read. The voice message control finds the file through the
 * Config entry "FileNameFromFileId", keyed by the id in braces format. It plays the file at the
 * volume stored for the current audio mode, and pause and stop change the LineManager's playing
 * state.
 */
using System;
using System.IO;
using ClientHost;
using IpPbx.Client.ClMgr.Login;
using IpPbx.Client.ClMgr.Voicemessage;
using IpPbx.Client.ViewModel.Enums;
using IpPbx.CLMgrLib;
using IpPbx.Cloud.Certificate.Model;
using Xunit;

namespace ClientHost.Tests
{
    [Collection("LineManager")]
    public class ClMgrTests
    {
        [Fact]
        public void CloudConnectorSettingsAreWrittenReadBackAndTheTunnelIsPolled()
        {
            var server = LineManager.Current = new LineManager(1);
            var connector = new CloudConnector();
            // With no settings written yet, starting the connector gives false.
            Assert.False(connector.StartCloudConnector().Result);

            connector.SetCloudConnectorSettings(ConnectorUsageType.ConnectorBox, "box.example.test", "certs.example.test",
                new TenantConfigData { TenantDomain = "tenant.example.test", ConnectorEndpoint = "https://connector.example.test", ConnectorPorts = new[] { 443, 8443 } });
            connector.GetCloudConnectorSettings(out var usage, out var box, out var certificateService);

            Assert.Equal(ConnectorUsageType.ConnectorBox, usage);
            Assert.Equal("box.example.test", box);
            Assert.Equal("certs.example.test", certificateService);
            // The port array {443, 8443} is stored as the string "443 8443".
            Assert.Equal("443 8443", server.ConnectorPorts);
            Assert.False(connector.UseLocalCloudConnector);
            var connected = false;
            connector.Connected += (s, e) => connected = true;
            Assert.True(connector.StartCloudConnector().Result);
            // Connected is already set right after Result, so the event is raised before the start
            // task completes.
            Assert.True(connected);
        }

        [Fact]
        public void VoiceMessageIsPlayedAtTheAudioModesVolumePausedAndStopped()
        {
            var server = LineManager.Current = new LineManager(1) { AudioMode = PubCLMgrAudioMode.CL_AUDIO_MODE_HEADSET };
            // Only the headset mode's volume is set, so a played volume of 7 shows that the
            // current audio mode selects the entry.
            server.Volumes[(int)PubCLMgrAudioMode.CL_AUDIO_MODE_HEADSET] = 7;
            var fileId = Guid.NewGuid();
            var file = Path.GetTempFileName();
            // The "B" format writes the Guid in braces.
            server.Config.Set("FileNameFromFileId", fileId.ToString("B"), file);
            var control = new VoicemessageControl();

            control.PlaySoundFile(fileId);
            Assert.Equal(file, server.PlayingFile);
            Assert.Equal(7u, server.PlayingVolume);
            Assert.True(server.IsPlaying);
            control.PauseSoundFile();
            Assert.False(server.IsPlaying);
            control.StopSoundFile();
            Assert.Equal(string.Empty, server.PlayingFile);
            File.Delete(file);
        }
    }
}
