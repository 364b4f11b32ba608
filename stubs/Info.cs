// Stand-in for the driver's information object (MelbeTiaInfoClass): it answers from the stand-in
// board's fixed description, and reports channels in use from the sessions that stand-in capture
// objects have open in this process.
namespace StandInBoard
{
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class Info : IMelbeTiaInfo, IMelbeTiaFilterBaseInfo
    {
        private bool started;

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

        private void CheckBoard(int board, string method)
        {
            Board.Check(this.started, Board.NotStarted, method);
            Board.CheckIndex(board, Board.BoardCount, method);
        }

        private void CheckVideo(int board, int channel, string method)
        {
            this.CheckBoard(board, method);
            Board.CheckIndex(channel, Board.VideoChannels, method);
        }

        private void CheckAudio(int board, int channel, string method)
        {
            this.CheckBoard(board, method);
            Board.CheckIndex(channel, Board.AudioChannels, method);
        }

        public int GetBoardCount()
        {
            Board.Check(this.started, Board.NotStarted);
            return Board.BoardCount;
        }

        public string GetBoardProductName(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardProductName");
            return Board.ProductName;
        }

        public string GetBoardManufacturer(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardManufacturer");
            return "Stand-in";
        }

        public string GetBoardSerialID(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardSerialID");
            return "SI-" + lBoardIndex.ToString("D4");
        }

        public string GetBoardRev(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardRev");
            return "A";
        }

        public int GetBoardMajorType(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardMajorType");
            return 1;
        }

        public int GetBoardMinorType(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardMinorType");
            return 0;
        }

        public int GetBoardHWFlags(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardHWFlags");
            return 0;
        }

        public int GetBoardSWFlags(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetBoardSWFlags");
            return 0;
        }

        public string GetDriverVersion()
        {
            Board.Check(this.started, Board.NotStarted);
            return "1.0 (stand-in)";
        }

        public int GetVideoChannelCount(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetVideoChannelCount");
            return Board.VideoChannels;
        }

        public int GetVideoSourceCount(int lBoardIndex, int lChannelIndex)
        {
            this.CheckVideo(lBoardIndex, lChannelIndex, "GetVideoSourceCount");
            return Board.VideoSources;
        }

        /// <summary>Each channel has its own sources, so its own group.</summary>
        public int GetVideoSourceGroupIndex(int lBoardIndex, int lChannelIndex)
        {
            this.CheckVideo(lBoardIndex, lChannelIndex, "GetVideoSourceGroupIndex");
            return lChannelIndex;
        }

        public int GetAudioChannelCount(int lBoardIndex)
        {
            this.CheckBoard(lBoardIndex, "GetAudioChannelCount");
            return Board.AudioChannels;
        }

        public int GetAudioSourceCount(int lBoardIndex, int lChannelIndex)
        {
            this.CheckAudio(lBoardIndex, lChannelIndex, "GetAudioSourceCount");
            return Board.AudioSources.Length;
        }

        public int GetAudioSourceGroupIndex(int lBoardIndex, int lChannelIndex)
        {
            this.CheckAudio(lBoardIndex, lChannelIndex, "GetAudioSourceGroupIndex");
            return lChannelIndex;
        }

        private static Board.Session[] Video(int board, int channel)
        {
            lock (Board.Sessions)
            {
                return Board.Sessions.Where(s => s.VideoBoard == board && s.VideoChannel == channel).ToArray();
            }
        }

        private static Board.Session[] Audio(int board, int channel)
        {
            lock (Board.Sessions)
            {
                return Board.Sessions.Where(s => s.AudioBoard == board && s.AudioChannel == channel).ToArray();
            }
        }

        /// <summary>The fields a session uses: WDS_ONE and WDS_TWO one each, frames both.</summary>
        private static wnvds_INUSESTATUS Fields(Board.Session session)
        {
            switch (session.FieldUse)
            {
                case wnvds_FieldUseType.WDS_ONE: return wnvds_INUSESTATUS.FIELD_ONE;
                case wnvds_FieldUseType.WDS_TWO: return wnvds_INUSESTATUS.FIELD_TWO;
                default: return wnvds_INUSESTATUS.FIELD_BOTH;
            }
        }

        public bool GetVideoChannelInUse(int lBoardIndex, int lChannelIndex)
        {
            this.CheckVideo(lBoardIndex, lChannelIndex, "GetVideoChannelInUse");
            return Video(lBoardIndex, lChannelIndex).Length > 0;
        }

        public bool GetVideoFieldInUse(int lBoardIndex, int lChannelIndex, wnvds_FIELD lFieldIndex)
        {
            this.CheckVideo(lBoardIndex, lChannelIndex, "GetVideoFieldInUse");
            Board.Check(lFieldIndex == wnvds_FIELD.ONE || lFieldIndex == wnvds_FIELD.TWO, Board.BadIndex);
            return Video(lBoardIndex, lChannelIndex).Any(s => ((int)Fields(s) & (int)lFieldIndex) != 0);
        }

        public bool GetAudioChannelInUse(int lBoardIndex, int lChannelIndex)
        {
            this.CheckAudio(lBoardIndex, lChannelIndex, "GetAudioChannelInUse");
            return Audio(lBoardIndex, lChannelIndex).Length > 0;
        }

        public int GetVideoInstanceCount(int lBoardIndex, int lChannelIndex)
        {
            this.CheckVideo(lBoardIndex, lChannelIndex, "GetVideoInstanceCount");
            return Video(lBoardIndex, lChannelIndex).Length;
        }

        private Board.Session VideoInstance(int board, int channel, int instance, string method)
        {
            this.CheckVideo(board, channel, method);
            Board.Session[] sessions = Video(board, channel);
            Board.CheckIndex(instance, sessions.Length, method);
            return sessions[instance];
        }

        public wnvds_INUSESTATUS GetVideoInstanceInUseStatus(int lBoardIndex, int lChannelIndex, int lInstanceIndex)
        {
            return Fields(this.VideoInstance(lBoardIndex, lChannelIndex, lInstanceIndex, "GetVideoInstanceInUseStatus"));
        }

        public int GetVideoInstanceProcessHandle(int lBoardIndex, int lChannelIndex, int lInstanceIndex)
        {
            this.VideoInstance(lBoardIndex, lChannelIndex, lInstanceIndex, "GetVideoInstanceProcessHandle");
            return Process.GetCurrentProcess().Id;
        }

        public string GetVideoInstanceProcessExecutable(int lBoardIndex, int lChannelIndex, int lInstanceIndex)
        {
            this.VideoInstance(lBoardIndex, lChannelIndex, lInstanceIndex, "GetVideoInstanceProcessExecutable");
            return Process.GetCurrentProcess().MainModule.FileName;
        }

        public int GetAudioInstanceCount(int lBoardIndex, int lChannelIndex)
        {
            this.CheckAudio(lBoardIndex, lChannelIndex, "GetAudioInstanceCount");
            return Audio(lBoardIndex, lChannelIndex).Length;
        }

        private void AudioInstance(int board, int channel, int instance, string method)
        {
            this.CheckAudio(board, channel, method);
            Board.CheckIndex(instance, Audio(board, channel).Length, method);
        }

        public int GetAudioInstanceProcessHandle(int lBoardIndex, int lChannelIndex, int lInstanceIndex)
        {
            this.AudioInstance(lBoardIndex, lChannelIndex, lInstanceIndex, "GetAudioInstanceProcessHandle");
            return Process.GetCurrentProcess().Id;
        }

        public string GetAudioInstanceProcessExecutable(int lBoardIndex, int lChannelIndex, int lInstanceIndex)
        {
            this.AudioInstance(lBoardIndex, lChannelIndex, lInstanceIndex, "GetAudioInstanceProcessExecutable");
            return Process.GetCurrentProcess().MainModule.FileName;
        }

        public int GetPCIBus(int Board)
        {
            this.CheckBoard(Board, "GetPCIBus");
            return 1 + Board;
        }

        public int GetPCIDeviceAddress(int Board)
        {
            this.CheckBoard(Board, "GetPCIDeviceAddress");
            return 0;
        }

        public int GetPCIFunctions(int Board)
        {
            this.CheckBoard(Board, "GetPCIFunctions");
            return 1;
        }

        public int GetPCIDeviceID(int Board)
        {
            this.CheckBoard(Board, "GetPCIDeviceID");
            return 0x0100;
        }

        public int GetFirmwareRevision(int Board)
        {
            this.CheckBoard(Board, "GetFirmwareRevision");
            return 3;
        }

        public bool IsFirmwareUpgradable(int Board)
        {
            this.CheckBoard(Board, "IsFirmwareUpgradable");
            return false;
        }
    }
}
