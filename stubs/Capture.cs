// Stand-in for the driver's capture object (MelbeTiaCapClass): it keeps the session, state and
// settings it is given, writes the files it is asked for (a blank image for a still, one blank
// frame for a capture) and raises the capture events through its native connection point. A refused
// call raises ErrorEvent with the method's name and code, then fails with that HRESULT. Preview and
// property pages print what they were asked: there is no renderer or dialog behind them.
namespace StandInBoard
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class Capture : IMelbeTiaCap, IMelbeTiaCapSurv, IMelbeTiaShowPropPages, IMelbeTiaSegFileWriter, IMelbeTiaCapPIP, IMelbeTiaCapVidArray, IConnectionPointContainer
    {
        private enum State { Stopped, Capturing, Paused }

        private readonly ConnectionPoint events = new ConnectionPoint(typeof(_IMelbeTiaCapEvents).GUID);
        private Board.Session session;
        private State state;
        private string file;
        private int width = 640, height = 480;
        private int previewWidth, previewHeight, previewX, previewY;
        private bool motionMask;
        private int[] streamBoards = new int[0], streamChannels = new int[0], streamFrameRates = new int[0];
        private readonly DateTime started = DateTime.UtcNow;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            this.events.Find(ref riid, out ppCP);
        }

        /// <summary>
        /// This throws, whereas the IConnectionPointContainer contract has it return an enumerator
        /// of the object's connection points. Only FindConnectionPoint works here, and only for
        /// _IMelbeTiaCapEvents.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private _IMelbeTiaCapEvents[] Sinks()
        {
            return this.events.Sinks<_IMelbeTiaCapEvents>();
        }

        /// <summary>Raises ErrorEvent for the refused call and returns its exception.</summary>
        private COMException Fail(int code, string method)
        {
            foreach (_IMelbeTiaCapEvents sink in this.Sinks())
            {
                sink.ErrorEvent(method, code);
            }
            return Board.Refuse(code, method);
        }

        private void Check(bool ok, int code, [CallerMemberName] string method = null)
        {
            if (!ok)
            {
                throw this.Fail(code, method);
            }
        }

        private void CheckIndex(int index, int count, [CallerMemberName] string method = null)
        {
            this.Check(index >= 0 && index < count, Board.BadIndex, method);
        }

        private void Open(int videoBoard, int videoChannel, wnvds_FieldUseType fieldUse, int audioBoard, int audioChannel, string method)
        {
            this.Check(this.state == State.Stopped, Board.BadState, method);
            if (videoBoard >= 0)
            {
                this.CheckIndex(videoBoard, Board.BoardCount, method);
                this.CheckIndex(videoChannel, Board.VideoChannels, method);
            }
            if (audioBoard >= 0)
            {
                this.CheckIndex(audioBoard, Board.BoardCount, method);
                this.CheckIndex(audioChannel, Board.AudioChannels, method);
            }
            this.Shutdown();
            this.session = new Board.Session { VideoBoard = videoBoard, VideoChannel = videoChannel, FieldUse = fieldUse, AudioBoard = audioBoard, AudioChannel = audioChannel };
            lock (Board.Sessions)
            {
                Board.Sessions.Add(this.session);
            }
        }

        public void Startup(int lVideoBoardIndex, int lVideoChannelIndex, wnvds_FieldUseType lFieldUseType, int lAudioBoardIndex, int lAudioChannelIndex)
        {
            this.Open(lVideoBoardIndex, lVideoChannelIndex, lFieldUseType, lAudioBoardIndex, lAudioChannelIndex, "Startup");
        }

        public void StartupVO(int lVideoBoardIndex, int lVideoChannelIndex, wnvds_FieldUseType lFieldUseType)
        {
            this.Open(lVideoBoardIndex, lVideoChannelIndex, lFieldUseType, -1, -1, "StartupVO");
        }

        public void StartupAO(int lAudioBoardIndex, int lAudioChannelIndex)
        {
            this.Open(-1, -1, wnvds_FieldUseType.WDS_FRAME, lAudioBoardIndex, lAudioChannelIndex, "StartupAO");
        }

        public void StartupSwitched(int lVideoBoardIndex, int lVideoChannelIndex, int lVideoSourceIndex, wnvds_FieldUseType lFieldUseType, int lAudioBoardIndex, int lAudioChannelIndex)
        {
            this.CheckIndex(lVideoSourceIndex, Board.VideoSources);
            this.Open(lVideoBoardIndex, lVideoChannelIndex, lFieldUseType, lAudioBoardIndex, lAudioChannelIndex, "StartupSwitched");
        }

        public void StartupSwitchedVO(int lVideoBoardIndex, int lVideoChannelIndex, int lVideoSourceIndex, wnvds_FieldUseType lFieldUseType)
        {
            this.CheckIndex(lVideoSourceIndex, Board.VideoSources);
            this.Open(lVideoBoardIndex, lVideoChannelIndex, lFieldUseType, -1, -1, "StartupSwitchedVO");
        }

        public void SetMotionMask(ref bool bMask)
        {
            this.Check(this.session != null, Board.NotStarted);
            this.motionMask = bMask;
        }

        public void StartupPIP(int lVideoBoardIndex, int lOuterVideoChannelIndex, int lInnerVideoChannelIndex, int lOuterVideoFrameRate, int lInnerVideoFrameRate, wnvds_PIPLayout layout, wnvds_PIPSizeFlags sizeFlags, wnvds_PIPBufModel bufModel, int lAudioBoardIndex, int lAudioChannelIndex)
        {
            this.CheckIndex(lInnerVideoChannelIndex, Board.VideoChannels);
            this.Check(lOuterVideoFrameRate > 0 && lInnerVideoFrameRate > 0, Board.BadValue);
            this.Open(lVideoBoardIndex, lOuterVideoChannelIndex, wnvds_FieldUseType.WDS_FRAME, lAudioBoardIndex, lAudioChannelIndex, "StartupPIP");
            Console.WriteLine("picture in picture: channel {0} at {1} fps inside channel {2} at {3} fps, {4}, {5}, {6}", lInnerVideoChannelIndex, lInnerVideoFrameRate, lOuterVideoChannelIndex, lOuterVideoFrameRate, layout, sizeFlags, bufModel);
        }

        public void StartupVidArray(int lNumStreams, int lAudioBoardIndex, int lAudioChannelIndex)
        {
            this.Check(lNumStreams > 0 && lNumStreams <= Board.BoardCount * Board.VideoChannels, Board.BadValue);
            this.Open(0, 0, wnvds_FieldUseType.WDS_FRAME, lAudioBoardIndex, lAudioChannelIndex, "StartupVidArray");
            this.streamBoards = new int[lNumStreams];
            this.streamChannels = Enumerable.Range(0, lNumStreams).Select(i => i % Board.VideoChannels).ToArray();
            this.streamFrameRates = Enumerable.Repeat(30, lNumStreams).ToArray();
        }

        public int VAGetChannel(int lStreamIdx)
        {
            this.CheckIndex(lStreamIdx, this.streamChannels.Length);
            return this.streamChannels[lStreamIdx];
        }

        public void VASetChannel(int lStreamIdx, int lChannel)
        {
            this.CheckIndex(lStreamIdx, this.streamChannels.Length);
            this.CheckIndex(lChannel, Board.VideoChannels);
            this.streamChannels[lStreamIdx] = lChannel;
        }

        public int VAGetBoard(int lStreamIdx)
        {
            this.CheckIndex(lStreamIdx, this.streamBoards.Length);
            return this.streamBoards[lStreamIdx];
        }

        public void VASetBoard(int lStreamIdx, int lBoard)
        {
            this.CheckIndex(lStreamIdx, this.streamBoards.Length);
            this.CheckIndex(lBoard, Board.BoardCount);
            this.streamBoards[lStreamIdx] = lBoard;
        }

        public int VAGetFrameRate(int lStreamIdx)
        {
            this.CheckIndex(lStreamIdx, this.streamFrameRates.Length);
            return this.streamFrameRates[lStreamIdx];
        }

        public void VASetFrameRate(int lStreamIdx, int lFrameRate)
        {
            this.CheckIndex(lStreamIdx, this.streamFrameRates.Length);
            this.Check(lFrameRate > 0, Board.BadValue);
            this.streamFrameRates[lStreamIdx] = lFrameRate;
        }

        public void Shutdown()
        {
            this.state = State.Stopped;
            this.file = null;
            lock (Board.Sessions)
            {
                Board.Sessions.Remove(this.session);
            }
            this.session = null;
        }

        private void Start(string fileName, string method)
        {
            this.Check(this.session != null, Board.NotStarted, method);
            this.Check(this.state == State.Stopped, Board.BadState, method);
            this.state = State.Capturing;
            this.file = fileName;
            byte[] frame = this.Frame();
            if (fileName != null)
            {
                File.WriteAllBytes(fileName, frame);
            }
            long time = (DateTime.UtcNow - this.started).Ticks;
            foreach (_IMelbeTiaCapEvents sink in this.Sinks())
            {
                if (this.session.VideoBoard >= 0)
                {
                    sink.VideoDataCaptured(ref this.address, ref this.dotNetAddress, frame.Length, frame.Length, (int)(time >> 32), (int)time, (int)wnvds_FourCC.WDS_YUY2);
                }
                if (this.session.AudioBoard >= 0)
                {
                    sink.AudioDataCaptured(ref this.address, ref this.dotNetAddress, 6400, 6400, (int)(time >> 32), (int)time, (int)wnvds_AudioBitsPerSample.WDS_16_BIT);
                }
            }
        }

        /// <summary>What handlers wrote into the two ref arguments; the next event hands it on.</summary>
        private int address, dotNetAddress;

        public void StartCaptureNoFile()
        {
            this.Start(null, "StartCaptureNoFile");
        }

        public void StartCaptureToFile(string bstrFileName)
        {
            this.Start(bstrFileName, "StartCaptureToFile");
        }

        public void StopCapture()
        {
            this.Check(this.state != State.Stopped, Board.BadState);
            this.state = State.Stopped;
            this.file = null;
        }

        public void PauseCapture()
        {
            this.Check(this.state == State.Capturing, Board.BadState);
            this.state = State.Paused;
        }

        public void ResumeCapture()
        {
            this.Check(this.state == State.Paused, Board.BadState);
            this.state = State.Capturing;
        }

        public void StartNewFile(string fileName)
        {
            this.Check(this.state != State.Stopped && this.file != null, Board.BadState);
            File.WriteAllBytes(fileName, this.Frame());
            this.file = fileName;
        }

        public void SetVideoCaptureWidthAndHeight(int lCaptureWidth, int lCaptureHeight)
        {
            this.Check(lCaptureWidth > 0 && lCaptureHeight > 0, Board.BadValue);
            this.width = lCaptureWidth;
            this.height = lCaptureHeight;
        }

        /// <summary>A blank YUY2 frame of the capture size.</summary>
        private byte[] Frame()
        {
            return new byte[this.width * this.height * 2];
        }

        private int Stride()
        {
            return (this.width * 3 + 3) / 4 * 4;
        }

        /// <summary>The length of a still: a 24-bit bitmap of the capture size; refused without video.</summary>
        private int StillLength(string method)
        {
            this.Check(this.session != null && this.session.VideoBoard >= 0, Board.NotStarted, method);
            return 54 + this.Stride() * this.height;
        }

        /// <summary>A blank 24-bit bitmap of the capture size.</summary>
        private byte[] Still(string method)
        {
            int stride = this.Stride();
            byte[] image = new byte[this.StillLength(method)];
            image[0] = (byte)'B';
            image[1] = (byte)'M';
            BitConverter.GetBytes(image.Length).CopyTo(image, 2);
            BitConverter.GetBytes(54).CopyTo(image, 10);
            BitConverter.GetBytes(40).CopyTo(image, 14);
            BitConverter.GetBytes(this.width).CopyTo(image, 18);
            BitConverter.GetBytes(this.height).CopyTo(image, 22);
            BitConverter.GetBytes((short)1).CopyTo(image, 26);
            BitConverter.GetBytes((short)24).CopyTo(image, 28);
            BitConverter.GetBytes(stride * this.height).CopyTo(image, 34);
            return image;
        }

        public void CaptureImageToFile(string bstrImageFileName)
        {
            File.WriteAllBytes(bstrImageFileName, this.Still("CaptureImageToFile"));
            foreach (_IMelbeTiaCapEvents sink in this.Sinks())
            {
                sink.ImageCapturedToFile(bstrImageFileName);
            }
        }

        public void CaptureImageToMemory()
        {
            int length = this.StillLength("CaptureImageToMemory");
            foreach (_IMelbeTiaCapEvents sink in this.Sinks())
            {
                sink.ImageCapturedToMemory(ref this.address, ref this.dotNetAddress, length);
            }
        }

        public void SetVideoPreviewParameters(int lDispWidth, int lDispHeight, int lDispX, int lDispY)
        {
            this.previewWidth = lDispWidth;
            this.previewHeight = lDispHeight;
            this.previewX = lDispX;
            this.previewY = lDispY;
            Console.WriteLine("preview: {0}", this.Preview());
        }

        private string Preview()
        {
            return string.Format("{0}x{1} at ({2}, {3})", this.previewWidth, this.previewHeight, this.previewX, this.previewY);
        }

        public void RepaintVideoPreview(int lDeviceContext)
        {
            Console.WriteLine("repaint preview: {0} on device context {1}", this.Preview(), lDeviceContext);
        }

        public void DisplayModeChanged()
        {
            Console.WriteLine("display mode changed, preview: {0}", this.Preview());
        }

        public string ErrorCodeToString(int lErrorCode)
        {
            return Board.Text(lErrorCode);
        }

        private static string Pages(Type pages, int asked)
        {
            return Enum.IsDefined(pages, asked) ? Enum.GetName(pages, asked) : string.Join(", ", Enum.GetValues(pages).Cast<int>().Where(page => page > 0 && (asked & page) == page).Select(page => Enum.GetName(pages, page)));
        }

        public void ShowVideoPropertyPages(wnvds_VideoPropertyPages pages)
        {
            Console.WriteLine("video property pages: {0}", Pages(typeof(wnvds_VideoPropertyPages), (int)pages));
        }

        public void ShowAudioPropertyPages(wnvds_AudioPropertyPages pages)
        {
            Console.WriteLine("audio property pages: {0}", Pages(typeof(wnvds_AudioPropertyPages), (int)pages));
        }
    }
}
