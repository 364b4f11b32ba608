// Stand-in for the driver's audio mixer object (MelbeTiaAudXClass): the stand-in board's record
// sources, sum source and destinations, with the volumes and mixer controls set on them kept
// within their ranges. A refused call is remembered for LastErrorCode and LastFunctionName.
namespace StandInBoard
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class Mixer : IMelbeTiaAudX2
    {
        private const int MinVolume = 0, MaxVolume = 100, MinDecibel = -720, MaxDecibel = 0;
        private const int Mono = 2;
        private static readonly wnvds_AudioConnectorType[] SourceTypes = { wnvds_AudioConnectorType.AUDIO_LINE, wnvds_AudioConnectorType.AUDIO_MIC, wnvds_AudioConnectorType.AUDIO_LINE };
        private static readonly int[] SourceChannels = { 2, 1, 2 };
        private static readonly string[] SumSources = { "Mono" };
        private static readonly string[] Destinations = { "Line out", "Headphones" };
        private int board = -1, channel, recordSource;
        private readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public int LastErrorCode { get; private set; }

        public string LastFunctionName { get; private set; }

        private void Check(bool ok, int code, string method)
        {
            if (!ok)
            {
                this.LastErrorCode = code;
                this.LastFunctionName = method;
                throw Board.Refuse(code, method);
            }
        }

        private void CheckStarted(string method)
        {
            this.Check(this.board >= 0, Board.NotStarted, method);
        }

        private void CheckIndex(int index, int count, string method)
        {
            this.CheckStarted(method);
            this.Check(index >= 0 && index < count, Board.BadIndex, method);
        }

        public void Startup(int lBoardIndex, int lChannelIndex)
        {
            this.Check(lBoardIndex >= 0 && lBoardIndex < Board.BoardCount && lChannelIndex >= 0 && lChannelIndex < Board.AudioChannels, Board.BadIndex, "Startup");
            this.board = lBoardIndex;
            this.channel = lChannelIndex;
        }

        public void StartupEx(int lBoardIndex, int lChannelIndex, string bstrIpAddress, int lPort)
        {
            this.Check(Board.IsLoopback(bstrIpAddress), Board.NotLoopback, "StartupEx");
            this.Startup(lBoardIndex, lChannelIndex);
        }

        public void Shutdown()
        {
            this.board = -1;
        }

        public int GetBoardIndex()
        {
            this.CheckStarted("GetBoardIndex");
            return this.board;
        }

        public int GetChannelIndex()
        {
            this.CheckStarted("GetChannelIndex");
            return this.channel;
        }

        public bool SupportsPlayback() { this.CheckStarted("SupportsPlayback"); return true; }
        public bool SupportsRecord() { this.CheckStarted("SupportsRecord"); return true; }
        public bool HasRecordLevel() { this.CheckStarted("HasRecordLevel"); return true; }
        public bool HasRecordLevelWhenNotRecording() { this.CheckStarted("HasRecordLevelWhenNotRecording"); return true; }

        /// <summary>One record-level control for each channel of the linked stereo pair.</summary>
        public int GetRecordLevelChannelCount() { this.CheckStarted("GetRecordLevelChannelCount"); return 2; }
        public int GetRecordLevel(int lRecordLevelChannel) { this.CheckIndex(lRecordLevelChannel, 2, "GetRecordLevel"); return MaxVolume; }
        public int GetRecordLevelMinValue() { this.CheckStarted("GetRecordLevelMinValue"); return MinVolume; }
        public int GetRecordLevelMaxValue() { this.CheckStarted("GetRecordLevelMaxValue"); return MaxVolume; }
        public int GetRecordLevelMinDecibel() { this.CheckStarted("GetRecordLevelMinDecibel"); return MinDecibel; }
        public int GetRecordLevelMaxDecibel() { this.CheckStarted("GetRecordLevelMaxDecibel"); return MaxDecibel; }

        public int GetRecordSourceCount() { this.CheckStarted("GetRecordSourceCount"); return Board.AudioSources.Length; }
        public int GetRecordSource() { this.CheckStarted("GetRecordSource"); return this.recordSource; }

        public void SetRecordSource(int lSourceIndex)
        {
            this.CheckIndex(lSourceIndex, Board.AudioSources.Length, "SetRecordSource");
            this.recordSource = lSourceIndex;
        }

        public bool IsRecordSourceSummed(int lSourceIndex) { this.CheckIndex(lSourceIndex, Board.AudioSources.Length, "IsRecordSourceSummed"); return lSourceIndex == Mono; }
        public int GetMonoSummedRecordSource() { this.CheckStarted("GetMonoSummedRecordSource"); return Mono; }

        /// <summary>No summed stereo source: -1.</summary>
        public int GetStereoSummedRecordSource() { this.CheckStarted("GetStereoSummedRecordSource"); return -1; }
        public string GetRecordSourceName(int lSourceIndex) { this.CheckIndex(lSourceIndex, Board.AudioSources.Length, "GetRecordSourceName"); return Board.AudioSources[lSourceIndex]; }
        public wnvds_AudioConnectorType GetRecordSourceType(int lSourceIndex) { this.CheckIndex(lSourceIndex, Board.AudioSources.Length, "GetRecordSourceType"); return SourceTypes[lSourceIndex]; }
        public int GetRecordSourceChannelCount(int lSourceIndex) { this.CheckIndex(lSourceIndex, Board.AudioSources.Length, "GetRecordSourceChannelCount"); return SourceChannels[lSourceIndex]; }

        /// <summary>The summed source has no volume of its own.</summary>
        public bool RecordSourceHasVolume(int lSourceIndex) { this.CheckIndex(lSourceIndex, Board.AudioSources.Length, "RecordSourceHasVolume"); return lSourceIndex != Mono; }

        /// <summary>The key of a volume; refused for a source without one or a channel it lacks.</summary>
        private string Volume(string kind, int index, int count, bool hasVolume, int channels, int channel, string method)
        {
            this.CheckIndex(index, count, method);
            this.Check(hasVolume, Board.BadState, method);
            this.Check(channel >= 0 && channel < channels, Board.BadIndex, method);
            return kind + "/" + index + "/" + channel;
        }

        private int Get(string key)
        {
            int value;
            return this.values.TryGetValue(key, out value) ? value : MaxVolume;
        }

        private void Set(string key, int value, string method)
        {
            this.Check(value >= MinVolume && value <= MaxVolume, Board.BadValue, method);
            this.values[key] = value;
        }

        private string RecordVolume(int source, int channel, [CallerMemberName] string method = null)
        {
            return this.Volume("record", source, Board.AudioSources.Length, source >= 0 && source != Mono, source >= 0 && source < SourceChannels.Length ? SourceChannels[source] : 0, channel, method);
        }

        public int GetRecordSourceVolume(int lSourceIndex, int lChannelIndex) { return this.Get(this.RecordVolume(lSourceIndex, lChannelIndex)); }
        public void SetRecordSourceVolume(int lSourceIndex, int lChannelIndex, int lSourceRecordVolume) { this.Set(this.RecordVolume(lSourceIndex, lChannelIndex), lSourceRecordVolume, "SetRecordSourceVolume"); }
        public int GetRecordSourceVolumeMinValue(int lSourceIndex) { this.RecordVolume(lSourceIndex, 0); return MinVolume; }
        public int GetRecordSourceVolumeMaxValue(int lSourceIndex) { this.RecordVolume(lSourceIndex, 0); return MaxVolume; }
        public int GetRecordSourceVolumeMinDecibel(int lSourceIndex) { this.RecordVolume(lSourceIndex, 0); return MinDecibel; }
        public int GetRecordSourceVolumeMaxDecibel(int lSourceIndex) { this.RecordVolume(lSourceIndex, 0); return MaxDecibel; }

        public int GetSumSourceCount() { this.CheckStarted("GetSumSourceCount"); return SumSources.Length; }
        public string GetSumSourceName(int lSourceIndex) { this.CheckIndex(lSourceIndex, SumSources.Length, "GetSumSourceName"); return SumSources[lSourceIndex]; }
        public int GetSumSourceChannelCount(int lSourceIndex) { this.CheckIndex(lSourceIndex, SumSources.Length, "GetSumSourceChannelCount"); return 2; }
        public bool SumSourceHasVolume(int lSourceIndex) { this.CheckIndex(lSourceIndex, SumSources.Length, "SumSourceHasVolume"); return true; }

        private string SumVolume(int source, int channel, [CallerMemberName] string method = null)
        {
            return this.Volume("sum", source, SumSources.Length, true, 2, channel, method);
        }

        public int GetSumSourceVolume(int lSourceIndex, int lChannelIndex) { return this.Get(this.SumVolume(lSourceIndex, lChannelIndex)); }
        public void SetSumSourceVolume(int lSourceIndex, int lChannelIndex, int lSourceVolume) { this.Set(this.SumVolume(lSourceIndex, lChannelIndex), lSourceVolume, "SetSumSourceVolume"); }
        public int GetSumSourceVolumeMinValue(int lSourceIndex) { this.SumVolume(lSourceIndex, 0); return MinVolume; }
        public int GetSumSourceVolumeMaxValue(int lSourceIndex) { this.SumVolume(lSourceIndex, 0); return MaxVolume; }
        public int GetSumSourceVolumeMinDecibel(int lSourceIndex) { this.SumVolume(lSourceIndex, 0); return MinDecibel; }
        public int GetSumSourceVolumeMaxDecibel(int lSourceIndex) { this.SumVolume(lSourceIndex, 0); return MaxDecibel; }

        public int GetDestinationCount() { this.CheckStarted("GetDestinationCount"); return Destinations.Length; }
        public string GetDestinationName(int lDestinationIndex) { this.CheckIndex(lDestinationIndex, Destinations.Length, "GetDestinationName"); return Destinations[lDestinationIndex]; }
        public bool DestinationHasVolume(int lDestinationIndex) { this.CheckIndex(lDestinationIndex, Destinations.Length, "DestinationHasVolume"); return true; }
        public int GetDestinationChannelCount(int lDestinationIndex) { this.CheckIndex(lDestinationIndex, Destinations.Length, "GetDestinationChannelCount"); return 2; }

        private string DestinationVolume(int destination, int channel, [CallerMemberName] string method = null)
        {
            return this.Volume("destination", destination, Destinations.Length, true, 2, channel, method);
        }

        public int GetDestinationVolume(int lDestinationIndex, int lChannelIndex) { return this.Get(this.DestinationVolume(lDestinationIndex, lChannelIndex)); }
        public void SetDestinationVolume(int lDestinationIndex, int lChannelIndex, int lDestinationVolume) { this.Set(this.DestinationVolume(lDestinationIndex, lChannelIndex), lDestinationVolume, "SetDestinationVolume"); }
        public int GetDestinationVolumeMinValue(int lDestinationIndex) { this.DestinationVolume(lDestinationIndex, 0); return MinVolume; }
        public int GetDestinationVolumeMaxValue(int lDestinationIndex) { this.DestinationVolume(lDestinationIndex, 0); return MaxVolume; }
        public int GetDestinationVolumeMinDecibel(int lDestinationIndex) { this.DestinationVolume(lDestinationIndex, 0); return MinDecibel; }
        public int GetDestinationVolumeMaxDecibel(int lDestinationIndex) { this.DestinationVolume(lDestinationIndex, 0); return MaxDecibel; }

        /// <summary>The record source selected is the one sent to playback.</summary>
        public int GetPlaybackSumSource() { this.CheckStarted("GetPlaybackSumSource"); return this.recordSource; }

        /// <summary>Every line has a configurable pre-amp, phantom power and attenuator on both channels.</summary>
        public wnvds_MixerControlCaps GetMixerCaps(wnvds_MixerLineType lineType, int sourceIndex, wnvds_MixerControlType controlType)
        {
            this.Control(lineType, sourceIndex, controlType, "GetMixerCaps");
            int max = controlType == wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PHANTOMPOWER ? 1 : 60;
            int step = controlType == wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PHANTOMPOWER ? 1 : 6;
            return new wnvds_MixerControlCaps { audioChannels = 2, config = wnvds_MixerControlConfig.WDS_MIXER_CONTROL_CONFIG_CONFIGURABLE, min = 0, max = max, step = step };
        }

        private string Control(wnvds_MixerLineType lineType, int sourceIndex, wnvds_MixerControlType controlType, string method)
        {
            int count = lineType == wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_RECORD ? Board.AudioSources.Length : lineType == wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_MONITOR ? SumSources.Length : lineType == wnvds_MixerLineType.WDS_MIXER_LINE_TYPE_DESTINATION ? Destinations.Length : 0;
            this.CheckIndex(sourceIndex, count, method);
            this.Check(controlType >= wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_PREAMP && controlType <= wnvds_MixerControlType.WDS_MIXER_CONTROL_TYPE_ATTENUATOR, Board.BadIndex, method);
            return lineType + "/" + sourceIndex + "/" + controlType + "/";
        }

        /// <summary>BOTH reads the left channel.</summary>
        public int GetMixerControl(wnvds_MixerLineType lineType, int sourceIndex, wnvds_MixerControlType controlType, wnvds_AudioChannel audioChannel)
        {
            string key = this.Control(lineType, sourceIndex, controlType, "GetMixerControl");
            this.Check(audioChannel >= wnvds_AudioChannel.WDS_AUDIO_CHANNEL_LEFT && audioChannel <= wnvds_AudioChannel.WDS_AUDIO_CHANNEL_BOTH, Board.BadIndex, "GetMixerControl");
            int value;
            return this.values.TryGetValue(key + (audioChannel == wnvds_AudioChannel.WDS_AUDIO_CHANNEL_RIGHT ? "right" : "left"), out value) ? value : 0;
        }

        /// <summary>BOTH sets both channels.</summary>
        public void SetMixerControl(wnvds_MixerLineType lineType, int sourceIndex, wnvds_MixerControlType controlType, wnvds_AudioChannel audioChannel, int val)
        {
            string key = this.Control(lineType, sourceIndex, controlType, "SetMixerControl");
            wnvds_MixerControlCaps caps = this.GetMixerCaps(lineType, sourceIndex, controlType);
            this.Check(audioChannel >= wnvds_AudioChannel.WDS_AUDIO_CHANNEL_LEFT && audioChannel <= wnvds_AudioChannel.WDS_AUDIO_CHANNEL_BOTH, Board.BadIndex, "SetMixerControl");
            this.Check(val >= caps.min && val <= caps.max && (val - caps.min) % caps.step == 0, Board.BadValue, "SetMixerControl");
            if ((audioChannel & wnvds_AudioChannel.WDS_AUDIO_CHANNEL_LEFT) != 0)
            {
                this.values[key + "left"] = val;
            }
            if ((audioChannel & wnvds_AudioChannel.WDS_AUDIO_CHANNEL_RIGHT) != 0)
            {
                this.values[key + "right"] = val;
            }
        }
    }
}
