/*
 * Checks that handlers attached through the event object ComEvents.Provider returns for a
 * MelbeTiaCap run for what the capture object raises, in the order they were added. It also checks
 * that removing handlers or disposing the event object stops those calls. Each handler appends a
 * line to seen, and a test asserts the whole list. Refused provokes an ErrorEvent by calling
 * StopCapture and swallowing the COMException it throws.
 */
using System;
using System.Collections.Generic;
using CaldeNo;
using StandInBoard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Interop.CaldeNo.Tests
{
    public class CaptureEventsTests
    {
        private readonly MelbeTiaCap cap;
        private readonly _IMelbeTiaCapEvents_Event events;
        private readonly List<string> seen = new List<string>();

        /// <summary>
        /// Each test gets its own capture object and event object, so subscriptions never carry
        /// over between tests.
        /// </summary>
        public CaptureEventsTests()
        {
            Board.Install();
            this.cap = new MelbeTiaCap();
            this.events = ComEvents.Provider<_IMelbeTiaCapEvents_Event>(this.cap);
        }

        private void Error(string method, int code)
        {
            this.seen.Add(method);
        }

        private void Other(string method, int code)
        {
            this.seen.Add("other " + method);
        }

        private void Refused()
        {
            try
            {
                this.cap.StopCapture();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
            }
        }

        [Fact]
        public void HandlersAreCalledWithWhatTheBoardRaised()
        {
            this.events.VideoDataCaptured += (ref int a, ref int b, int length, int used, int high, int low, int type) => this.seen.Add("video " + length + " " + used + " " + (wnvds_FourCC)type);
            this.events.AudioDataCaptured += (ref int a, ref int b, int length, int used, int high, int low, int type) => this.seen.Add("audio " + type);
            this.events.ImageCapturedToFile += name => this.seen.Add("file " + name);
            this.events.ImageCapturedToMemory += (ref int a, ref int b, int length) => this.seen.Add("memory " + length);
            this.events.ErrorEvent += (method, code) => this.seen.Add("error " + method + " " + this.cap.ErrorCodeToString(code));
            // Before Startup, StopCapture is refused as the wrong state, which gives the first
            // entry expected.
            this.Refused();
            this.cap.Startup(0, 0, wnvds_FieldUseType.WDS_FRAME, 0, 1);
            // Video length 16 is 4 x 2 pixels at 2 bytes each; the 78-byte memory image is a
            // 54-byte bitmap header plus two rows of 4 x 3 = 12 bytes.
            this.cap.SetVideoCaptureWidthAndHeight(4, 2);
            this.cap.StartCaptureNoFile();
            string image = System.IO.Path.GetTempFileName();
            this.cap.CaptureImageToFile(image);
            this.cap.CaptureImageToMemory();
            Assert.Equal(new[] { "error StopCapture The call is not allowed in the current state", "video 16 16 WDS_YUY2", "audio 16", "file " + image, "memory 78" }, this.seen);
            this.cap.Shutdown();
        }

        [Fact]
        public void TwoHandlersAreBothCalledAndRemovingOneLeavesTheOther()
        {
            this.events.ErrorEvent += this.Error;
            this.events.ErrorEvent += this.Other;
            this.Refused();
            // Only Error is removed, so Other alone answers the second refusal.
            this.events.ErrorEvent -= this.Error;
            this.Refused();
            Assert.Equal(new[] { "StopCapture", "other StopCapture", "other StopCapture" }, this.seen);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            this.events.ErrorEvent -= this.Error;
            this.events.ErrorEvent += this.Error;
            this.events.ErrorEvent -= this.Other;
            // A new lambda is a different delegate from any handler added, so removing it changes
            // nothing.
            this.events.ImageCapturedToFile -= name => { };
            this.Refused();
            Assert.Equal(new[] { "StopCapture" }, this.seen);
        }

        [Fact]
        public void AfterTheLastRemoveNoSinkIsHeldAndALaterAddSubscribesAfresh()
        {
            this.events.ErrorEvent += this.Error;
            this.events.ErrorEvent -= this.Error;
            this.Refused();
            Assert.Empty(this.seen);
            this.events.ErrorEvent += this.Other;
            this.Refused();
            Assert.Equal(new[] { "other StopCapture" }, this.seen);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            this.events.ErrorEvent += this.Error;
            this.events.ImageCapturedToFile += name => this.seen.Add(name);
            ((IDisposable)this.events).Dispose();
            // After Dispose, neither the refusal nor the image capture to file reaches the
            // handlers added before it.
            this.Refused();
            this.cap.StartupVO(0, 0, wnvds_FieldUseType.WDS_FRAME);
            this.cap.CaptureImageToFile(System.IO.Path.GetTempFileName());
            Assert.Empty(this.seen);
            this.cap.Shutdown();
        }

        [Fact]
        public void AValueAHandlerWritesIntoARefArgumentReachesTheBoard()
        {
            // Handlers run in order and share the ref argument, so the second sees the 42 written
            // by the first.
            this.events.ImageCapturedToMemory += (ref int a, ref int b, int length) => b = 42;
            this.events.ImageCapturedToMemory += (ref int a, ref int b, int length) => this.seen.Add("handed on " + b);
            this.cap.StartupVO(0, 0, wnvds_FieldUseType.WDS_FRAME);
            this.cap.CaptureImageToMemory();
            Assert.Equal(new[] { "handed on 42" }, this.seen);
            this.cap.Shutdown();
        }
    }
}
