/*
 * Runs the overlay, digital I/O and terminal classes against the board that the constructor
 * installs before each test. Each test starts its component, drives it through its calls and
 * checks both the results and the COM error codes of refused calls, which Refused pulls out.
 * Overlay objects and frames are counted per three-number address, and a context selects one frame
 * to take settings. Digital lines report state changes to Changed, which logs line indices into
 * the changed list. Terminal output is captured by redirecting Console.Out.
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
    public class OverlayLinesTerminalTests
    {
        /// <summary>
        /// Indices of lines whose LineStateChanged reached Changed, in arrival order; xUnit builds
        /// a new instance for each test, so every test starts with an empty list.
        /// </summary>
        private readonly List<int> changed = new List<int>();

        public OverlayLinesTerminalTests()
        {
            Board.Install();
        }

        /// <summary>
        /// Requires the call to throw COMException and returns its HRESULT, which the tests compare
        /// with Board.NotStarted or Board.BadIndex.
        /// </summary>
        private static int Refused(Action call)
        {
            return Assert.Throws<COMException>(call).ErrorCode;
        }

        /// <summary>
        /// Casts the sender to DigitalLine to read its Index.
        /// </summary>
        private void Changed(MelbeTiaDigIOLine sender)
        {
            this.changed.Add(((DigitalLine)sender).Index);
        }

        [Fact]
        public void OverlayObjectsFramesChromaKeysAndFonts()
        {
            MelbeTiaOverlay overlay = new MelbeTiaOverlay();
            overlay.StartupEx("127.0.0.1", 5000);
            // Indices are handed out from 0 in creation order: two objects get 0 and 1, and two
            // frames added to object 1 also get 0 and 1.
            Assert.Equal(new[] { 0, 1 }, new[] { overlay.CreateObject(0, 1, 2), overlay.CreateObject(0, 1, 2) });
            Assert.Equal(new[] { 0, 1 }, new[] { overlay.CreateFrame(0, 1, 2, 1), overlay.CreateFrame(0, 1, 2, 1) });
            // Counts are per address: (0,1,2) holds 2 objects, object 0 has no frames, object 1
            // has 2, and address (0,0,2) is empty.
            Assert.Equal(new[] { 2, 0, 2, 0 }, new[] { overlay.GetObjectCount(0, 1, 2), overlay.GetObjectFrameCount(0, 1, 2, 0), overlay.GetObjectFrameCount(0, 1, 2, 1), overlay.GetObjectCount(0, 0, 2) });
            // Selects frame 1 of object 1; settings belong to that frame, so switching to frame 0
            // below reports none again.
            overlay.SetContext(0, 1, 2, 1, 1);
            Assert.False(overlay.ContextHasSettings());
            overlay.SetChromaRanges(0, 10, 200, 255, 0, 10);
            overlay.SetReference(wnvds_OverlayRefX.WDS_REF_RIGHT, wnvds_OverlayRefY.WDS_REF_BOTTOM);
            Assert.True(overlay.ContextHasSettings());
            overlay.SetContext(0, 1, 2, 1, 0);
            Assert.False(overlay.ContextHasSettings());
            // Deletes the context's object, object 1, which leaves one object at the address.
            overlay.DeleteObject();
            Assert.Equal(1, overlay.GetObjectCount(0, 1, 2));
            List<string> fonts = new List<string> { overlay.GetFirstFontName() };
            // The font list ends with an empty name, and that empty name is kept as the last
            // entry.
            while (fonts[fonts.Count - 1].Length > 0)
            {
                fonts.Add(overlay.GetNextFontName());
            }
            Assert.Equal(new[] { "Sans", "Serif", "Monospace", "" }, fonts);
        }

        [Fact]
        public void ADeletedFrameIsNoLongerCountedAndAContextPointingAtNothingIsRefused()
        {
            MelbeTiaOverlay overlay = new MelbeTiaOverlay();
            // Calls made before Startup fail with Board.NotStarted.
            Assert.Equal(Board.NotStarted, Refused(() => overlay.CreateObject(0, 0, 0)));
            overlay.Startup();
            int obj = overlay.CreateObject(0, 0, 0);
            overlay.CreateFrame(0, 0, 0, obj);
            // Only frame 0 of object obj exists, so frame 1 and object obj+1 are both refused.
            Assert.Equal(Board.BadIndex, Refused(() => overlay.SetContext(0, 0, 0, obj, 1)));
            Assert.Equal(Board.BadIndex, Refused(() => overlay.SetContext(0, 0, 0, obj + 1, 0)));
            overlay.SetContext(0, 0, 0, obj, 0);
            overlay.SetOffset(5, 5);
            // Removes the context's frame, so the context points at nothing and later context
            // calls fail with BadIndex.
            overlay.DeleteFrame();
            Assert.Equal(0, overlay.GetObjectFrameCount(0, 0, 0, obj));
            Assert.Equal(Board.BadIndex, Refused(() => overlay.ContextHasSettings()));
            Assert.Equal(Board.BadIndex, Refused(() => overlay.SetChromaValues(1, 2, 3)));
        }

        [Fact]
        public void DigitalLinesRaiseTheirStateChanges()
        {
            MelbeTiaDigIO io = new MelbeTiaDigIO();
            Assert.Equal(Board.NotStarted, Refused(() => io.GetLine(0)));
            io.Startup(0);
            MelbeTiaDigIOLine line = io.GetLine(3);
            // The same index returns the same line instance, so a handler added to it stays
            // attached.
            Assert.Same(line, io.GetLine(3));
            line.LineStateChanged += this.Changed;
            ((DigitalLine)line).Change(wnvds_DigIOLineState.WDS_LINESTATE_OPEN);
            ((DigitalLine)line).Change(wnvds_DigIOLineState.WDS_LINESTATE_OPEN);
            Assert.Equal(new[] { 3 }, this.changed);
            // Valid line indices stop below Board.DigitalLines.
            Assert.Equal(Board.BadIndex, Refused(() => io.GetLine(Board.DigitalLines)));
            line.LineStateChanged -= this.Changed;
        }

        [Fact]
        public void ALineHandlerGetsTheLineThatChangedAndNothingAfterItIsRemoved()
        {
            MelbeTiaDigIO io = new MelbeTiaDigIO();
            io.Startup(0);
            MelbeTiaDigIOLine first = io.GetLine(0), second = io.GetLine(1);
            first.LineStateChanged += this.Changed;
            second.LineStateChanged += this.Changed;
            ((DigitalLine)second).Change(wnvds_DigIOLineState.WDS_LINESTATE_OPEN);
            ((DigitalLine)first).Change(wnvds_DigIOLineState.WDS_LINESTATE_OPEN);
            second.LineStateChanged -= this.Changed;
            ((DigitalLine)second).Change(wnvds_DigIOLineState.WDS_LINESTATE_CLOSED);
            ((DigitalLine)first).Change(wnvds_DigIOLineState.WDS_LINESTATE_CLOSED);
            Assert.Equal(new[] { 1, 0, 0 }, this.changed);
            first.LineStateChanged -= this.Changed;
        }

        [Fact]
        public void DisposingALineEventProviderUnadvisesItsSinks()
        {
            MelbeTiaDigIO io = new MelbeTiaDigIO();
            io.Startup(0);
            MelbeTiaDigIOLine line = io.GetLine(2);
            // Gets a separate event provider for the line; disposing it drops the handler added
            // through it.
            _IMelbeTiaDigIOLineEvents_Event events = ComEvents.Provider<_IMelbeTiaDigIOLineEvents_Event>(line);
            events.LineStateChanged += this.Changed;
            ((IDisposable)events).Dispose();
            ((DigitalLine)line).Change(wnvds_DigIOLineState.WDS_LINESTATE_OPEN);
            Assert.Empty(this.changed);
        }

        [Fact]
        public void TerminalTextComesOutInOrder()
        {
            MelbeTiaTerminal terminal = new MelbeTiaTerminal();
            Assert.Equal(Board.NotStarted, Refused(() => terminal.Print("early")));
            terminal.Startup(0, 1, 2);
            // Console.Out is swapped for a StringWriter and restored in finally, so a failing
            // Print can't leave later tests writing into it.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                terminal.Print("one ");
                terminal.PrintLine("two");
                terminal.Print("three");
            }
            finally
            {
                Console.SetOut(console);
            }
            // Print adds no line break, while PrintLine ends its text with Environment.NewLine.
            Assert.Equal("one two" + Environment.NewLine + "three", output.ToString());
        }
    }
}
