/*
 * Runs capture sessions on a MelbeTiaCap and on its other interfaces: switched capture,
 * picture-in-picture, video arrays, segmented files and property pages. It checks the events
 * raised, the files written, the text printed and the error codes of refused calls. Each test
 * instance makes its own temporary folder and capture object. Its handlers record video lengths,
 * audio events and the method name of each error in seen. Dispose unsubscribes, shuts the capture
 * down and deletes the folder with its files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using CaldeNo;
using StandInBoard;
using Xunit;

namespace Interop.CaldeNo.Tests
{
    public class CaptureTests : IDisposable
    {
        private readonly MelbeTiaCap cap;
        private readonly _IMelbeTiaCapEvents_Event events;
        private readonly List<string> seen = new List<string>();
        /// <summary>
        /// A GUID-named folder per test instance keeps the files of different tests apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public CaptureTests()
        {
            Board.Install();
            Directory.CreateDirectory(this.folder);
            this.cap = new MelbeTiaCap();
            this.events = ComEvents.Provider<_IMelbeTiaCapEvents_Event>(this.cap);
            this.events.VideoDataCaptured += (ref int a, ref int b, int length, int used, int high, int low, int type) => this.seen.Add("video " + length);
            this.events.AudioDataCaptured += (ref int a, ref int b, int length, int used, int high, int low, int type) => this.seen.Add("audio");
            this.events.ErrorEvent += (method, code) => this.seen.Add("error " + method);
        }

        /// <summary>
        /// Event handlers are dropped before Shutdown, and the recursive delete removes the files a
        /// test leaves in the folder.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)this.events).Dispose();
            this.cap.Shutdown();
            Directory.Delete(this.folder, true);
        }

        private string File(string name)
        {
            return Path.Combine(this.folder, name);
        }

        /// <summary>
        /// Console.Out is put back in finally even when the action throws, so later output is not
        /// captured into this writer.
        /// </summary>
        private static string Printed(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        private void Refused(int code, Action call)
        {
            Assert.Equal(code, Assert.Throws<COMException>(call).ErrorCode);
        }

        [Fact]
        public void CaptureSession()
        {
            // Audio-only startup yields just the first audio event; the Startup that follows opens
            // both video and audio.
            this.cap.StartupAO(0, 1);
            this.cap.StartCaptureNoFile();
            this.cap.StopCapture();
            this.cap.Startup(0, 0, wnvds_FieldUseType.WDS_FRAME, 0, 0);
            this.cap.SetVideoCaptureWidthAndHeight(320, 240);
            this.cap.StartCaptureToFile(this.File("capture.avi"));
            this.cap.PauseCapture();
            this.cap.ResumeCapture();
            this.cap.StopCapture();
            // A 320 x 240 frame at 2 bytes per pixel is 153600 bytes, which is both the file's
            // length and the video event's length.
            Assert.Equal(320 * 240 * 2, new FileInfo(this.File("capture.avi")).Length);
            Assert.Equal(new[] { "audio", "video 153600", "audio" }, this.seen);
            string printed = Printed(() =>
            {
                this.cap.SetVideoPreviewParameters(160, 120, 10, 20);
                this.cap.RepaintVideoPreview(7);
                this.cap.DisplayModeChanged();
            });
            Assert.Contains("repaint preview: 160x120 at (10, 20) on device context 7", printed);
            Assert.Equal("Startup has not been called", this.cap.ErrorCodeToString(Board.NotStarted));
        }

        [Fact]
        public void StillImages()
        {
            string image = null;
            int length = 0;
            this.events.ImageCapturedToFile += name => image = name;
            this.events.ImageCapturedToMemory += (ref int a, ref int b, int l) => length = l;
            this.cap.StartupVO(0, 1, wnvds_FieldUseType.WDS_ONE);
            this.cap.SetVideoCaptureWidthAndHeight(3, 2);
            this.cap.CaptureImageToFile(this.File("still.bmp"));
            this.cap.CaptureImageToMemory();
            byte[] bitmap = System.IO.File.ReadAllBytes(this.File("still.bmp"));
            Assert.Equal(this.File("still.bmp"), image);
            // The bitmap has 24 bits per pixel with rows padded to 4 bytes. A 3-pixel row is 9
            // bytes rounded up to 12, so two rows add 24 to the 54-byte header. Offsets 18 and 22
            // of that header hold the width and height.
            Assert.Equal(54 + 12 * 2, bitmap.Length);
            Assert.Equal(bitmap.Length, length);
            Assert.Equal(new[] { 3, 2 }, new[] { BitConverter.ToInt32(bitmap, 18), BitConverter.ToInt32(bitmap, 22) });
        }

        [Fact]
        public void SwitchedCaptureWithMotionMask()
        {
            IMelbeTiaCapSurv surv = (IMelbeTiaCapSurv)this.cap;
            bool mask = true;
            // Setting the motion mask before any startup is refused with NotStarted and also
            // raises an ErrorEvent, the first entry expected.
            this.Refused(Board.NotStarted, () => surv.SetMotionMask(ref mask));
            surv.StartupSwitchedVO(0, 1, 2, wnvds_FieldUseType.WDS_FRAME);
            surv.SetMotionMask(ref mask);
            // With no capture size set, each video event reports 614400 bytes, which is 640 x 480
            // at 2 bytes per pixel.
            this.cap.StartCaptureNoFile();
            this.cap.StopCapture();
            surv.StartupSwitched(0, 0, 1, wnvds_FieldUseType.WDS_BOTH, 0, 0);
            this.cap.StartCaptureNoFile();
            // Source index Board.VideoSources is one past the last source.
            this.Refused(Board.BadIndex, () => surv.StartupSwitchedVO(0, 0, Board.VideoSources, wnvds_FieldUseType.WDS_FRAME));
            Assert.Equal(new[] { "error SetMotionMask", "video 614400", "video 614400", "audio", "error StartupSwitchedVO" }, this.seen);
        }

        [Fact]
        public void PictureInPicture()
        {
            IMelbeTiaCapPIP pip = (IMelbeTiaCapPIP)this.cap;
            // StartupPIP prints its layout, naming the inner channel and its frame rate before the
            // outer one.
            string printed = Printed(() => pip.StartupPIP(0, 0, 1, 30, 15, wnvds_PIPLayout.WDS_PIP_SIDEBYSIDE, wnvds_PIPSizeFlags.WDS_PIP_HALFNOTQUARTER, wnvds_PIPBufModel.WDS_PIP_NOSPOOFING, 0, 0));
            this.cap.StartCaptureNoFile();
            Assert.Contains("channel 1 at 15 fps inside channel 0 at 30 fps, WDS_PIP_SIDEBYSIDE", printed);
            Assert.Equal(new[] { "video 614400", "audio" }, this.seen);
            // Channel Board.VideoChannels is one past the last channel and is refused with
            // BadIndex.
            this.Refused(Board.BadIndex, () => pip.StartupPIP(0, 0, Board.VideoChannels, 30, 15, wnvds_PIPLayout.WDS_PIP_STANDARD, wnvds_PIPSizeFlags.WDS_PIP_HALFNOTQUARTER, wnvds_PIPBufModel.WDS_PIP_SPOOFING, 0, 0));
        }

        [Fact]
        public void VideoArray()
        {
            IMelbeTiaCapVidArray array = (IMelbeTiaCapVidArray)this.cap;
            array.StartupVidArray(2, 0, 0);
            array.VASetChannel(0, 1);
            array.VASetFrameRate(1, 15);
            array.VASetBoard(1, 0);
            // Entry 1 reads channel 1 and entry 0 reads frame rate 30 without either being set,
            // and VASetBoard(1, 0) leaves both entries on board 0.
            Assert.Equal(new[] { 1, 1, 30, 15, 0, 0 }, new[] { array.VAGetChannel(0), array.VAGetChannel(1), array.VAGetFrameRate(0), array.VAGetFrameRate(1), array.VAGetBoard(0), array.VAGetBoard(1) });
            // With two entries, indices 2 and -1 are both out of range, and each refusal raises an
            // ErrorEvent.
            this.Refused(Board.BadIndex, () => array.VAGetChannel(2));
            this.Refused(Board.BadIndex, () => array.VASetFrameRate(-1, 30));
            Assert.Equal(new[] { "error VAGetChannel", "error VASetFrameRate" }, this.seen);
        }

        [Fact]
        public void SegmentedFileWriting()
        {
            IMelbeTiaSegFileWriter writer = (IMelbeTiaSegFileWriter)this.cap;
            this.cap.StartupVO(0, 0, wnvds_FieldUseType.WDS_FRAME);
            // StartNewFile needs a capture that writes to a file. It is refused before capture,
            // during a capture with no file and after stop, so only second.avi is created.
            this.Refused(Board.BadState, () => writer.StartNewFile(this.File("none.avi")));
            this.cap.StartCaptureNoFile();
            this.Refused(Board.BadState, () => writer.StartNewFile(this.File("none.avi")));
            this.cap.StopCapture();
            this.cap.StartCaptureToFile(this.File("first.avi"));
            writer.StartNewFile(this.File("second.avi"));
            this.cap.StopCapture();
            Assert.True(System.IO.File.Exists(this.File("second.avi")));
            Assert.False(System.IO.File.Exists(this.File("none.avi")));
            this.Refused(Board.BadState, () => writer.StartNewFile(this.File("none.avi")));
        }

        [Fact]
        public void PropertyPages()
        {
            IMelbeTiaShowPropPages pages = (IMelbeTiaShowPropPages)this.cap;
            string printed = Printed(() =>
            {
                pages.ShowVideoPropertyPages(wnvds_VideoPropertyPages.WDS_PROPPAGE_VIDEO_OVERLAY | wnvds_VideoPropertyPages.WDS_PROPPAGE_VIDEO_DECODER);
                pages.ShowAudioPropertyPages(wnvds_AudioPropertyPages.WDS_PROPPAGE_ADUIO_ALL);
            });
            // Each call prints one line listing the name of every flag it was given, separated by
            // commas.
            Assert.Equal("video property pages: WDS_PROPPAGE_VIDEO_OVERLAY, WDS_PROPPAGE_VIDEO_DECODER" + Environment.NewLine + "audio property pages: WDS_PROPPAGE_ADUIO_ALL" + Environment.NewLine, printed);
        }

        [Fact]
        public void ACallBeforeStartupIsRefusedWithErrorEventAndCOMException()
        {
            this.Refused(Board.NotStarted, () => this.cap.StartCaptureToFile(this.File("capture.avi")));
            this.Refused(Board.NotStarted, () => this.cap.CaptureImageToFile(this.File("still.bmp")));
            Assert.Equal(new[] { "error StartCaptureToFile", "error CaptureImageToFile" }, this.seen);
            // Refused calls write nothing into the folder.
            Assert.Empty(Directory.GetFiles(this.folder));
        }

        [Fact]
        public void PauseResumeAndStopAreRefusedInTheWrongState()
        {
            this.cap.StartupVO(0, 0, wnvds_FieldUseType.WDS_FRAME);
            // Pause and resume need a running capture, and resume also needs a paused one. A
            // second start, pause or stop is refused with BadState.
            this.Refused(Board.BadState, () => this.cap.PauseCapture());
            this.Refused(Board.BadState, () => this.cap.ResumeCapture());
            this.cap.StartCaptureNoFile();
            this.Refused(Board.BadState, () => this.cap.ResumeCapture());
            this.Refused(Board.BadState, () => this.cap.StartCaptureNoFile());
            this.cap.PauseCapture();
            this.Refused(Board.BadState, () => this.cap.PauseCapture());
            this.cap.StopCapture();
            this.Refused(Board.BadState, () => this.cap.StopCapture());
        }
    }
}
