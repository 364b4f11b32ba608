// Stand-in for the driver's video input object (MelbeTiaVidXClass): it keeps every setting per
// source of the channel it was started on, with cropping per frame or per field, within the
// maxima of the source's video standard. There is no decoder behind it.
namespace StandInBoard
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class VideoInput : IMelbeTiaVidX
    {
        private const int MaxWidth = 720;
        private const int Frame = 0;
        private int board = -1, channel, source;
        private readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public void Startup(int lBoardIndex, int lChannelIndex)
        {
            Board.CheckIndex(lBoardIndex, Board.BoardCount);
            Board.CheckIndex(lChannelIndex, Board.VideoChannels);
            this.board = lBoardIndex;
            this.channel = lChannelIndex;
        }

        public void StartupEx(int lBoardIndex, int lChannelIndex, string bstrIpAddress, int lPort)
        {
            Board.CheckLoopback(bstrIpAddress);
            this.Startup(lBoardIndex, lChannelIndex);
        }

        public void Shutdown()
        {
            this.board = -1;
        }

        private void CheckStarted(string method)
        {
            Board.Check(this.board >= 0, Board.NotStarted, method);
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

        public int GetSourceCount()
        {
            this.CheckStarted("GetSourceCount");
            return Board.VideoSources;
        }

        public int GetSource()
        {
            this.CheckStarted("GetSource");
            return this.source;
        }

        public void SetSource(int lSourceIndex)
        {
            this.CheckStarted("SetSource");
            Board.CheckIndex(lSourceIndex, Board.VideoSources);
            this.source = lSourceIndex;
        }

        private string Key(int source, int field, string name, string method)
        {
            this.CheckStarted(method);
            Board.CheckIndex(source, Board.VideoSources, method);
            Board.Check(field == Frame || field == (int)wnvds_FIELD.ONE || field == (int)wnvds_FIELD.TWO, Board.BadIndex, method);
            return source + "/" + field + "/" + name;
        }

        private int Value(int source, int field, string name, int initial, string method)
        {
            int value;
            return this.values.TryGetValue(this.Key(source, field, name, method), out value) ? value : initial;
        }

        /// <summary>The setting that the getter's name, less "Get", names.</summary>
        private int Get(int source, int initial, [CallerMemberName] string method = null)
        {
            return this.Value(source, Frame, method.Substring(3), initial, method);
        }

        /// <summary>The setting that the setter's name, less "Set", names.</summary>
        private void Set(int source, int value, [CallerMemberName] string method = null)
        {
            this.values[this.Key(source, Frame, method.Substring(3), method)] = value;
        }

        public int GetBrightness(int lSourceIndex) { return this.Get(lSourceIndex, 5000); }
        public void SetBrightness(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public int GetContrast(int lSourceIndex) { return this.Get(lSourceIndex, 5000); }
        public void SetContrast(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public int GetSaturation(int lSourceIndex) { return this.Get(lSourceIndex, 5000); }
        public void SetSaturation(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public int GetHue(int lSourceIndex) { return this.Get(lSourceIndex, 5000); }
        public void SetHue(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public int GetSharpness(int lSourceIndex) { return this.Get(lSourceIndex, 0); }
        public void SetSharpness(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public bool GetAutoLumaGain(int lSourceIndex) { return this.Get(lSourceIndex, 1) != 0; }
        public void SetAutoLumaGain(int lSourceIndex, bool bVal) { this.Set(lSourceIndex, bVal ? 1 : 0); }
        public int GetLumaGain(int lSourceIndex) { return this.Get(lSourceIndex, 0); }
        public void SetLumaGain(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public bool GetAutoChromaGain(int lSourceIndex) { return this.Get(lSourceIndex, 1) != 0; }
        public void SetAutoChromaGain(int lSourceIndex, bool bVal) { this.Set(lSourceIndex, bVal ? 1 : 0); }
        public int GetChromaGain(int lSourceIndex) { return this.Get(lSourceIndex, 0); }
        public void SetChromaGain(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public int GetSourceSwitchingSpeed(int lSourceIndex) { return this.Get(lSourceIndex, 0); }
        public void SetSourceSwitchingSpeed(int lSourceIndex, int lVal) { this.Set(lSourceIndex, lVal); }
        public bool GetColorEnabled(int lSourceIndex) { return this.Get(lSourceIndex, 1) != 0; }
        public void SetColorEnabled(int lSourceIndex, bool bVal) { this.Set(lSourceIndex, bVal ? 1 : 0); }
        public bool GetVCR(int lSourceIndex) { return this.Get(lSourceIndex, 0) != 0; }
        public void SetVCR(int lSourceIndex, bool bVal) { this.Set(lSourceIndex, bVal ? 1 : 0); }
        public wnvds_VIDEOSTANDARD GetVideoStandard(int lSourceIndex) { return (wnvds_VIDEOSTANDARD)this.Get(lSourceIndex, (int)wnvds_VIDEOSTANDARD.VIDEO_STANDARD_NTSC); }
        public void SetVideoStandard(int lSourceIndex, wnvds_VIDEOSTANDARD valVideoStandard) { this.Set(lSourceIndex, (int)valVideoStandard); }
        public bool GetVerticalFlip(int lSourceIndex) { return this.Get(lSourceIndex, 0) != 0; }
        public void SetVerticalFlip(int lSourceIndex, bool bVerticalFlip) { this.Set(lSourceIndex, bVerticalFlip ? 1 : 0); }
        public bool GetHorizontalFlip(int lSourceIndex) { return this.Get(lSourceIndex, 0) != 0; }
        public void SetHorizontalFlip(int lSourceIndex, bool bHorizontalFlip) { this.Set(lSourceIndex, bHorizontalFlip ? 1 : 0); }
        public bool GetTwoFieldCroppingEnabled(int lSourceIndex) { return this.Get(lSourceIndex, 0) != 0; }
        public void SetTwoFieldCroppingEnabled(int lSourceIndex, bool bTwoFieldCroppingEnabled) { this.Set(lSourceIndex, bTwoFieldCroppingEnabled ? 1 : 0); }

        /// <summary>Every source of the stand-in board has a signal.</summary>
        public bool GetSourceActive(int lSourceIndex)
        {
            this.Key(lSourceIndex, Frame, "Active", "GetSourceActive");
            return true;
        }

        public string GetSourceName(int lSourceIndex)
        {
            this.Key(lSourceIndex, Frame, "Name", "GetSourceName");
            return Board.VideoSourceNames[lSourceIndex];
        }

        public wnvds_VideoConnectorType GetSourceType(int lSourceIndex)
        {
            this.Key(lSourceIndex, Frame, "Type", "GetSourceType");
            return Board.VideoSourceTypes[lSourceIndex];
        }

        /// <summary>A frame's lines for the source's standard; a field has half of them.</summary>
        private int MaxHeight(int source, int field, string method)
        {
            int lines = (wnvds_VIDEOSTANDARD)this.Value(source, Frame, "VideoStandard", (int)wnvds_VIDEOSTANDARD.VIDEO_STANDARD_NTSC, method) == wnvds_VIDEOSTANDARD.VIDEO_STANDARD_PAL ? 576 : 480;
            return field == Frame ? lines : lines / 2;
        }

        private int Edge(int source, int field, string edge, string method)
        {
            int initial = edge == "Right" ? MaxWidth : edge == "Bottom" ? this.MaxHeight(source, field, method) : 0;
            return this.Value(source, field, edge, initial, method);
        }

        /// <summary>Sets the edges given, keeping the others; per field only with two-field cropping on.</summary>
        private void Crop(int source, int field, int? left, int? top, int? right, int? bottom, [CallerMemberName] string method = null)
        {
            if (field != Frame)
            {
                Board.Check(this.Value(source, Frame, "TwoFieldCroppingEnabled", 0, method) != 0, Board.BadState, method);
            }
            int l = left ?? this.Edge(source, field, "Left", method);
            int t = top ?? this.Edge(source, field, "Top", method);
            int r = right ?? this.Edge(source, field, "Right", method);
            int b = bottom ?? this.Edge(source, field, "Bottom", method);
            Board.Check(0 <= l && l < r && r <= MaxWidth && 0 <= t && t < b && b <= this.MaxHeight(source, field, method), Board.BadValue, method);
            this.values[this.Key(source, field, "Left", method)] = l;
            this.values[this.Key(source, field, "Top", method)] = t;
            this.values[this.Key(source, field, "Right", method)] = r;
            this.values[this.Key(source, field, "Bottom", method)] = b;
        }

        public int GetCroppingRectangleMaxWidth(int lSourceIndex) { this.Key(lSourceIndex, Frame, "", "GetCroppingRectangleMaxWidth"); return MaxWidth; }
        public int GetCroppingRectangleMaxHeight(int lSourceIndex) { return this.MaxHeight(lSourceIndex, Frame, "GetCroppingRectangleMaxHeight"); }
        public int GetCroppingRectangleTop(int lSourceIndex) { return this.Edge(lSourceIndex, Frame, "Top", "GetCroppingRectangleTop"); }
        public int GetCroppingRectangleLeft(int lSourceIndex) { return this.Edge(lSourceIndex, Frame, "Left", "GetCroppingRectangleLeft"); }
        public int GetCroppingRectangleRight(int lSourceIndex) { return this.Edge(lSourceIndex, Frame, "Right", "GetCroppingRectangleRight"); }
        public int GetCroppingRectangleBottom(int lSourceIndex) { return this.Edge(lSourceIndex, Frame, "Bottom", "GetCroppingRectangleBottom"); }
        public void SetCroppingRectangle(int lSourceIndex, int lLeft, int lTop, int lRight, int lBottom) { this.Crop(lSourceIndex, Frame, lLeft, lTop, lRight, lBottom); }
        public void SetCroppingRectangleTop(int lSourceIndex, int lTop) { this.Crop(lSourceIndex, Frame, null, lTop, null, null); }
        public void SetCroppingRectangleLeft(int lSourceIndex, int lLeft) { this.Crop(lSourceIndex, Frame, lLeft, null, null, null); }
        public void SetCroppingRectangleRight(int lSourceIndex, int lRight) { this.Crop(lSourceIndex, Frame, null, null, lRight, null); }
        public void SetCroppingRectangleBottom(int lSourceIndex, int lBottom) { this.Crop(lSourceIndex, Frame, null, null, null, lBottom); }
        public int GetCroppingRectangleByFieldMaxWidth(int lSourceIndex, wnvds_FIELD lFieldIndex) { this.Key(lSourceIndex, (int)lFieldIndex, "", "GetCroppingRectangleByFieldMaxWidth"); return MaxWidth; }
        public int GetCroppingRectangleByFieldMaxHeight(int lSourceIndex, wnvds_FIELD lFieldIndex) { this.Key(lSourceIndex, (int)lFieldIndex, "", "GetCroppingRectangleByFieldMaxHeight"); return this.MaxHeight(lSourceIndex, (int)lFieldIndex, "GetCroppingRectangleByFieldMaxHeight"); }
        public int GetCroppingRectangleByFieldTop(int lSourceIndex, wnvds_FIELD lFieldIndex) { return this.Edge(lSourceIndex, (int)lFieldIndex, "Top", "GetCroppingRectangleByFieldTop"); }
        public int GetCroppingRectangleByFieldLeft(int lSourceIndex, wnvds_FIELD lFieldIndex) { return this.Edge(lSourceIndex, (int)lFieldIndex, "Left", "GetCroppingRectangleByFieldLeft"); }
        public int GetCroppingRectangleByFieldRight(int lSourceIndex, wnvds_FIELD lFieldIndex) { return this.Edge(lSourceIndex, (int)lFieldIndex, "Right", "GetCroppingRectangleByFieldRight"); }
        public int GetCroppingRectangleByFieldBottom(int lSourceIndex, wnvds_FIELD lFieldIndex) { return this.Edge(lSourceIndex, (int)lFieldIndex, "Bottom", "GetCroppingRectangleByFieldBottom"); }
        public void SetCroppingRectangleByField(int lSourceIndex, wnvds_FIELD lFieldIndex, int lLeft, int lTop, int lRight, int lBottom) { this.Crop(lSourceIndex, (int)lFieldIndex, lLeft, lTop, lRight, lBottom); }
        public void SetCroppingRectangleByFieldTop(int lSourceIndex, wnvds_FIELD lFieldIndex, int lTop) { this.Crop(lSourceIndex, (int)lFieldIndex, null, lTop, null, null); }
        public void SetCroppingRectangleByFieldLeft(int lSourceIndex, wnvds_FIELD lFieldIndex, int lLeft) { this.Crop(lSourceIndex, (int)lFieldIndex, lLeft, null, null, null); }
        public void SetCroppingRectangleByFieldRight(int lSourceIndex, wnvds_FIELD lFieldIndex, int lRight) { this.Crop(lSourceIndex, (int)lFieldIndex, null, null, lRight, null); }
        public void SetCroppingRectangleByFieldBottom(int lSourceIndex, wnvds_FIELD lFieldIndex, int lBottom) { this.Crop(lSourceIndex, (int)lFieldIndex, null, null, null, lBottom); }
    }
}
