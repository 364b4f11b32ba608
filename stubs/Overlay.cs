// Stand-in for the driver's overlay object (MelbeTiaOverlayClass): overlay objects and their frames
// per board, channel and source, the chroma key, reference and offset settings kept per frame, and
// the stand-in board's fonts. Nothing is drawn: there is no renderer behind it.
namespace StandInBoard
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class Overlay : IMelbeTiaOverlay
    {
        private bool started;
        private readonly Dictionary<string, List<List<Dictionary<string, int[]>>>> objects = new Dictionary<string, List<List<Dictionary<string, int[]>>>>();
        private List<List<Dictionary<string, int[]>>> contextObjects;
        private int contextObject, contextFrame, font;

        public void Startup()
        {
            this.started = true;
        }

        public void StartupEx(string bstrIpAddress, int lPort)
        {
            Board.CheckLoopback(bstrIpAddress);
            this.Startup();
        }

        public void Shutdown()
        {
            this.started = false;
        }

        /// <summary>The objects of one board, channel and source.</summary>
        private List<List<Dictionary<string, int[]>>> Objects(int board, int channel, int source, string method)
        {
            Board.Check(this.started, Board.NotStarted, method);
            Board.CheckIndex(board, Board.BoardCount, method);
            Board.CheckIndex(channel, Board.VideoChannels, method);
            Board.CheckIndex(source, Board.VideoSources, method);
            string key = board + "/" + channel + "/" + source;
            if (!this.objects.ContainsKey(key))
            {
                this.objects[key] = new List<List<Dictionary<string, int[]>>>();
            }
            return this.objects[key];
        }

        private List<Dictionary<string, int[]>> Frames(int board, int channel, int source, int obj, string method)
        {
            List<List<Dictionary<string, int[]>>> list = this.Objects(board, channel, source, method);
            Board.CheckIndex(obj, list.Count, method);
            return list[obj];
        }

        public int CreateObject(int lBoardIndex, int lChannelIndex, int lSourceIndex)
        {
            List<List<Dictionary<string, int[]>>> list = this.Objects(lBoardIndex, lChannelIndex, lSourceIndex, "CreateObject");
            list.Add(new List<Dictionary<string, int[]>>());
            return list.Count - 1;
        }

        public int CreateFrame(int lBoardIndex, int lChannelIndex, int lSourceIndex, int lObjectIndex)
        {
            List<Dictionary<string, int[]>> frames = this.Frames(lBoardIndex, lChannelIndex, lSourceIndex, lObjectIndex, "CreateFrame");
            frames.Add(new Dictionary<string, int[]>());
            return frames.Count - 1;
        }

        public int GetObjectCount(int lBoardIndex, int lChannelIndex, int lSourceIndex)
        {
            return this.Objects(lBoardIndex, lChannelIndex, lSourceIndex, "GetObjectCount").Count;
        }

        public int GetObjectFrameCount(int lBoardIndex, int lChannelIndex, int lSourceIndex, int lObjectIndex)
        {
            return this.Frames(lBoardIndex, lChannelIndex, lSourceIndex, lObjectIndex, "GetObjectFrameCount").Count;
        }

        public void SetContext(int lBoardIndex, int lChannelIndex, int lSourceIndex, int lObjectIndex, int lFrameIndex)
        {
            List<Dictionary<string, int[]>> frames = this.Frames(lBoardIndex, lChannelIndex, lSourceIndex, lObjectIndex, "SetContext");
            Board.CheckIndex(lFrameIndex, frames.Count);
            this.contextObjects = this.Objects(lBoardIndex, lChannelIndex, lSourceIndex, "SetContext");
            this.contextObject = lObjectIndex;
            this.contextFrame = lFrameIndex;
        }

        /// <summary>The frame the context points at; refused once that frame or its object is gone.</summary>
        private Dictionary<string, int[]> Context(string method)
        {
            Board.Check(this.started && this.contextObjects != null, Board.NotStarted, method);
            Board.CheckIndex(this.contextObject, this.contextObjects.Count, method);
            Board.CheckIndex(this.contextFrame, this.contextObjects[this.contextObject].Count, method);
            return this.contextObjects[this.contextObject][this.contextFrame];
        }

        public bool ContextHasSettings()
        {
            return this.Context("ContextHasSettings").Count > 0;
        }

        public void SetChromaRanges(int lMinR, int lMaxR, int lMinG, int lMaxG, int lMinB, int lMaxB)
        {
            this.Context("SetChromaRanges")["ChromaRanges"] = new[] { lMinR, lMaxR, lMinG, lMaxG, lMinB, lMaxB };
        }

        public void SetChromaValues(int lR, int lG, int lB)
        {
            this.Context("SetChromaValues")["ChromaValues"] = new[] { lR, lG, lB };
        }

        public void SetChromaPosition(int lPositionX, int lPositionY)
        {
            this.Context("SetChromaPosition")["ChromaPosition"] = new[] { lPositionX, lPositionY };
        }

        public void SetReference(wnvds_OverlayRefX refX, wnvds_OverlayRefY refY)
        {
            this.Context("SetReference")["Reference"] = new[] { (int)refX, (int)refY };
        }

        public void SetOffset(int lOfsX, int lOfsY)
        {
            this.Context("SetOffset")["Offset"] = new[] { lOfsX, lOfsY };
        }

        public void DeleteFrame()
        {
            this.Context("DeleteFrame");
            this.contextObjects[this.contextObject].RemoveAt(this.contextFrame);
        }

        public void DeleteObject()
        {
            this.Context("DeleteObject");
            this.contextObjects.RemoveAt(this.contextObject);
        }

        public string GetFirstFontName()
        {
            Board.Check(this.started, Board.NotStarted);
            this.font = 0;
            return this.GetNextFontName();
        }

        /// <summary>An empty name once the list has ended.</summary>
        public string GetNextFontName()
        {
            Board.Check(this.started, Board.NotStarted);
            return this.font < Board.Fonts.Length ? Board.Fonts[this.font++] : string.Empty;
        }
    }
}
