/*
 * Checks what the CaldeNo COM wrapper classes report and refuse when they run against the board
 * that Board.Install sets up. It covers board and driver counts, per-source video settings and
 * cropping, the audio mixer, loopback-only remote startup and error codes. Each test builds its
 * own objects and starts them first. A refused call surfaces as a COMException, and the Refused
 * helper hands back its ErrorCode for comparison with the Board constants. Video expectations
 * follow VideoInput, which keeps each setting per source and field and takes its cropping limits
 * from the source's video standard.
 */
using System;
using System.Runtime.InteropServices;
using CaldeNo;
using StandInBoard;
using Xunit;

namespace Interop.CaldeNo.Tests
{
    public class BoardSettingsTests
    {
        /// <summary>
        /// xUnit constructs the class anew for every test, so Board.Install runs before each test
        /// body.
        /// </summary>
        public BoardSettingsTests()
        {
            Board.Install();
        }

        /// <summary>
        /// Assert.Throws accepts only COMException itself, not a derived type, and fails the test
        /// if nothing is thrown; callers compare the returned ErrorCode with Board.BadIndex,
        /// Board.NotStarted and the like.
        /// </summary>
        private static int Refused(Action call)
        {
            return Assert.Throws<COMException>(call).ErrorCode;
        }

        [Fact]
        public void BoardAndDriverInformation()
        {
            MelbeTiaInfo info = new MelbeTiaInfo();
            info.Startup();
            MelbeTiaCap cap = new MelbeTiaCap();
            // Opening channel 1 for field two is what the in-use checks below see: channel 1 and
            // field TWO in use, channel 0 and field ONE free, and one instance with status
            // FIELD_TWO.
            cap.StartupVO(0, 1, wnvds_FieldUseType.WDS_TWO);
            Assert.Equal(1, info.GetBoardCount());
            Assert.Equal("Stand-in capture board", info.GetBoardProductName(0));
            Assert.Equal(new[] { 2, 3, 2, 3 }, new[] { info.GetVideoChannelCount(0), info.GetVideoSourceCount(0, 1), info.GetAudioChannelCount(0), info.GetAudioSourceCount(0, 1) });
            Assert.True(info.GetVideoChannelInUse(0, 1));
            Assert.False(info.GetVideoChannelInUse(0, 0));
            Assert.False(info.GetVideoFieldInUse(0, 1, wnvds_FIELD.ONE));
            Assert.True(info.GetVideoFieldInUse(0, 1, wnvds_FIELD.TWO));
            Assert.Equal(1, info.GetVideoInstanceCount(0, 1));
            Assert.Equal(wnvds_INUSESTATUS.FIELD_TWO, info.GetVideoInstanceInUseStatus(0, 1, 0));
            Assert.Equal(System.Diagnostics.Process.GetCurrentProcess().Id, info.GetVideoInstanceProcessHandle(0, 1, 0));
            Assert.False(info.GetAudioChannelInUse(0, 0));
            Assert.Equal(3, ((IMelbeTiaFilterBaseInfo)info).GetFirmwareRevision(0));
            Assert.NotEmpty(info.GetDriverVersion());
            // Shutting the capture object down releases its instance, so the count on channel 1
            // falls from 1 to 0.
            cap.Shutdown();
            Assert.Equal(0, info.GetVideoInstanceCount(0, 1));
        }

        [Fact]
        public void VideoInputSettingsPerSource()
        {
            MelbeTiaVidX vid = new MelbeTiaVidX();
            vid.Startup(0, 1);
            vid.SetSource(2);
            vid.SetBrightness(2, 6000);
            vid.SetAutoLumaGain(2, false);
            // The standard must be set before cropping, because VideoInput's MaxHeight gives 576
            // lines for PAL and 480 otherwise. With the initial NTSC standard, the bottom edge 560
            // on the next line would fail the range check with BadValue.
            vid.SetVideoStandard(2, wnvds_VIDEOSTANDARD.VIDEO_STANDARD_PAL);
            vid.SetHorizontalFlip(2, true);
            vid.SetCroppingRectangle(2, 8, 16, 712, 560);
            Assert.Equal(new[] { 0, 1, 3, 2 }, new[] { vid.GetBoardIndex(), vid.GetChannelIndex(), vid.GetSourceCount(), vid.GetSource() });
            Assert.Equal(6000, vid.GetBrightness(2));
            Assert.False(vid.GetAutoLumaGain(2));
            Assert.True(vid.GetHorizontalFlip(2));
            Assert.Equal("SDI", vid.GetSourceName(2));
            Assert.Equal(576, vid.GetCroppingRectangleMaxHeight(2));
            Assert.Equal(new[] { 8, 16, 712, 560 }, new[] { vid.GetCroppingRectangleLeft(2), vid.GetCroppingRectangleTop(2), vid.GetCroppingRectangleRight(2), vid.GetCroppingRectangleBottom(2) });
            // Per-field cropping is refused with BadState until two-field cropping is on; under
            // PAL a field has 576 / 2 = 288 lines, so bottom 286 fits.
            vid.SetTwoFieldCroppingEnabled(2, true);
            vid.SetCroppingRectangleByField(2, wnvds_FIELD.TWO, 0, 2, 720, 286);
            Assert.Equal(286, vid.GetCroppingRectangleByFieldBottom(2, wnvds_FIELD.TWO));
        }

        [Fact]
        public void AudioMixer()
        {
            MelbeTiaAudX aud = new MelbeTiaAudX();
            IMelbeTiaAudX2 mixer = (IMelbeTiaAudX2)aud;
            aud.Startup(0, 1);
            aud.SetRecordSource(1);
            aud.SetRecordSourceVolume(1, 0, 40);
            aud.SetSumSourceVolume(0, 1, 30);
            aud.SetDestinationVolume(1, 1, 20);
            Assert.Equal(new[] { 1, 1, 40, 30, 20 }, new[] { aud.GetRecordSource(), aud.GetPlaybackSumSource(), aud.GetRecordSourceVolume(1, 0), aud.GetSumSourceVolume(0, 1), aud.GetDestinationVolume(1, 1) });
            Assert.Equal(new[] { "Microphone", "Mono", "Headphones" }, new[] { aud.GetRecordSourceName(1), aud.GetSumSourceName(0), aud.GetDestinationName(1) });
            Assert.Equal(wnvds_AudioConnectorType.AUDIO_MIC, aud.GetRecordSourceType(1));
            Assert.Equal(new[] { 2, -1, -720, 0 }, new[] { aud.GetMonoSummedRecordSource(), aud.GetStereoSummedRecordSource(), aud.GetRecordLevelMinDecibel(), aud.GetRecordLevelMaxDecibel() });
            Assert.True(aud.IsRecordSourceSummed(2));
            Assert.False(aud.RecordSourceHasVolume(2));
            wnvds_MixerControlCaps caps = mixer.GetMixerCaps(wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_RECORD, 0, wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PREAMP);
            Assert.Equal(new[] { 2, 0, 60, 6 }, new[] { (int)caps.audioChannels, caps.min, caps.max, caps.step });
            // Setting the right channel to 12 leaves the left at 0, so each audio channel of a
            // control keeps its own value.
            mixer.SetMixerControl(wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_RECORD, 0, wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PREAMP, wnvds_AudioChannel.WDS_AUDIO_CHANNEL_RIGHT, 12);
            Assert.Equal(12, mixer.GetMixerControl(wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_RECORD, 0, wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PREAMP, wnvds_AudioChannel.WDS_AUDIO_CHANNEL_RIGHT));
            Assert.Equal(0, mixer.GetMixerControl(wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_RECORD, 0, wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PREAMP, wnvds_AudioChannel.WDS_AUDIO_CHANNEL_LEFT));
        }

        [Fact]
        public void RemoteStartupOnLoopback()
        {
            MelbeTiaInfo info = new MelbeTiaInfo();
            MelbeTiaVidX vid = new MelbeTiaVidX();
            MelbeTiaAudX aud = new MelbeTiaAudX();
            // The IPv4 and IPv6 loopback addresses and the name localhost are all accepted, after
            // which each object answers as after Startup; VideoInput's StartupEx checks the
            // address and then calls Startup.
            info.StartupEx("127.0.0.1", 5000);
            vid.StartupEx(0, 1, "::1", 5000);
            ((IMelbeTiaAudX2)aud).StartupEx(0, 1, "localhost", 5000);
            Assert.Equal(1, info.GetBoardCount());
            Assert.Equal(1, vid.GetChannelIndex());
            Assert.Equal(1, aud.GetChannelIndex());
        }

        [Fact]
        public void StartupExRefusesAnAddressThatIsNotLoopback()
        {
            MelbeTiaInfo info = new MelbeTiaInfo();
            MelbeTiaVidX vid = new MelbeTiaVidX();
            IMelbeTiaAudX2 aud = (IMelbeTiaAudX2)new MelbeTiaAudX();
            Assert.Equal(Board.NotLoopback, Refused(() => info.StartupEx("board.invalid", 5000)));
            Assert.Equal(Board.NotLoopback, Refused(() => vid.StartupEx(0, 0, "board.invalid", 5000)));
            Assert.Equal(Board.NotLoopback, Refused(() => aud.StartupEx(0, 0, "board.invalid", 5000)));
            // The address check comes before Startup (in VideoInput, CheckLoopback runs first), so
            // a refused StartupEx leaves the object unstarted and its next call gives NotStarted.
            Assert.Equal(Board.NotStarted, Refused(() => info.GetBoardCount()));
            Assert.Equal(Board.NotStarted, Refused(() => vid.GetSource()));
        }

        [Fact]
        public void AnIndexBeyondTheCountsIsRefused()
        {
            MelbeTiaInfo info = new MelbeTiaInfo();
            info.Startup();
            Assert.Equal(Board.BadIndex, Refused(() => info.GetBoardProductName(1)));
            Assert.Equal(Board.BadIndex, Refused(() => info.GetVideoSourceCount(0, 2)));
            // No capture object is opened in this test, so channel 0 has no instance and instance
            // index 0 is out of range.
            Assert.Equal(Board.BadIndex, Refused(() => info.GetVideoInstanceInUseStatus(0, 0, 0)));
            Assert.Equal(Board.BadIndex, Refused(() => ((IMelbeTiaFilterBaseInfo)info).GetPCIBus(-1)));
            MelbeTiaVidX vid = new MelbeTiaVidX();
            Assert.Equal(Board.BadIndex, Refused(() => vid.Startup(0, 2)));
            vid.Startup(0, 0);
            // Source 3 fails the source check inside VideoInput.Key, which every setter goes
            // through, because the three sources run from 0 to 2.
            Assert.Equal(Board.BadIndex, Refused(() => vid.SetContrast(3, 1)));
        }

        [Fact]
        public void ASettingIsKeptPerSource()
        {
            MelbeTiaVidX vid = new MelbeTiaVidX();
            vid.Startup(0, 0);
            vid.SetSaturation(0, 7000);
            vid.SetVerticalFlip(1, true);
            // Setting keys include the source index, so source 1 still reads the initial 5000 for
            // saturation and false for vertical flip.
            Assert.Equal(new[] { 7000, 5000 }, new[] { vid.GetSaturation(0), vid.GetSaturation(1) });
            Assert.Equal(new[] { false, true }, new[] { vid.GetVerticalFlip(0), vid.GetVerticalFlip(1) });
        }

        [Fact]
        public void AnEdgeSetterChangesOneEdgeOnlyWithinTheMaxima()
        {
            MelbeTiaVidX vid = new MelbeTiaVidX();
            vid.Startup(0, 0);
            // Only the top is passed. Crop fills the other edges from Edge's initial values (left
            // 0, right MaxWidth 720 and bottom 480 for NTSC) and stores all four.
            vid.SetCroppingRectangleTop(0, 10);
            Assert.Equal(new[] { 0, 10, 720, 480 }, new[] { vid.GetCroppingRectangleLeft(0), vid.GetCroppingRectangleTop(0), vid.GetCroppingRectangleRight(0), vid.GetCroppingRectangleBottom(0) });
            Assert.Equal(Board.BadValue, Refused(() => vid.SetCroppingRectangleRight(0, vid.GetCroppingRectangleMaxWidth(0) + 1)));
            // Bottom 10 equals top 10, which fails t < b; the check runs before any write, so the
            // stored bottom afterwards still reads 480.
            Assert.Equal(Board.BadValue, Refused(() => vid.SetCroppingRectangleBottom(0, 10)));
            Assert.Equal(480, vid.GetCroppingRectangleBottom(0));
        }

        [Fact]
        public void EachFieldHasItsOwnRectangleOnlyWithTwoFieldCroppingOn()
        {
            MelbeTiaVidX vid = new MelbeTiaVidX();
            vid.Startup(0, 0);
            Assert.Equal(Board.BadState, Refused(() => vid.SetCroppingRectangleByFieldLeft(0, wnvds_FIELD.ONE, 4)));
            vid.SetTwoFieldCroppingEnabled(0, true);
            vid.SetCroppingRectangleByFieldLeft(0, wnvds_FIELD.ONE, 4);
            // Field keys differ from the frame's. Field ONE keeps left 4 with bottom 480 / 2 =
            // 240, field TWO keeps left 0 with bottom 200, and the frame rectangle is untouched.
            vid.SetCroppingRectangleByFieldBottom(0, wnvds_FIELD.TWO, 200);
            Assert.Equal(new[] { 4, 240 }, new[] { vid.GetCroppingRectangleByFieldLeft(0, wnvds_FIELD.ONE), vid.GetCroppingRectangleByFieldBottom(0, wnvds_FIELD.ONE) });
            Assert.Equal(new[] { 0, 200 }, new[] { vid.GetCroppingRectangleByFieldLeft(0, wnvds_FIELD.TWO), vid.GetCroppingRectangleByFieldBottom(0, wnvds_FIELD.TWO) });
            Assert.Equal(new[] { 0, 480 }, new[] { vid.GetCroppingRectangleLeft(0), vid.GetCroppingRectangleBottom(0) });
            // A field's maximum height under NTSC is 240, so 241 is refused with BadValue.
            Assert.Equal(Board.BadValue, Refused(() => vid.SetCroppingRectangleByFieldBottom(0, wnvds_FIELD.ONE, vid.GetCroppingRectangleByFieldMaxHeight(0, wnvds_FIELD.ONE) + 1)));
        }

        [Fact]
        public void ARefusedAudioCallIsNamedByLastFunctionName()
        {
            MelbeTiaAudX aud = new MelbeTiaAudX();
            IMelbeTiaAudX2 mixer = (IMelbeTiaAudX2)aud;
            aud.Startup(0, 0);
            Assert.Equal(Board.BadIndex, Refused(() => aud.GetDestinationName(2)));
            Assert.Equal(new object[] { "GetDestinationName", Board.BadIndex }, new object[] { mixer.LastFunctionName, mixer.LastErrorCode });
            Assert.Equal(Board.BadState, Refused(() => aud.SetRecordSourceVolume(2, 0, 10)));
            Assert.Equal(Board.BadValue, Refused(() => aud.SetRecordSourceVolume(0, 0, 101)));
            Assert.Equal(Board.BadValue, Refused(() => mixer.SetMixerControl(wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_DESTINATION, 0, wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_ATTENUATOR, wnvds_AudioChannel.WDS_AUDIO_CHANNEL_BOTH, 7)));
            // The mixer refusal replaces the earlier name and code, so these properties report the
            // last refused call.
            Assert.Equal(new object[] { "SetMixerControl", Board.BadValue }, new object[] { mixer.LastFunctionName, mixer.LastErrorCode });
        }
    }
}
