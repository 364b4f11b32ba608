// Stand-in for the driver's digital I/O object (MelbeTiaDigIOClass) and its line objects. A line
// keeps its state; Change stands for the wire: it sets the state and raises LineStateChanged with
// the line to the sinks of its native connection point. Mono hands the line back unwrapped, so the
// line implements its LineStateChanged event itself, creating, as the CLR does on Windows, the
// provider that _IMelbeTiaDigIOLineEvents_Event's attribute names, over itself.
namespace StandInBoard
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class DigitalIO : IMelbeTiaDigIO
    {
        private int board = -1;
        private readonly DigitalLine[] lines = new DigitalLine[Board.DigitalLines];

        public void Startup(int boardIndex)
        {
            Board.CheckIndex(boardIndex, Board.BoardCount);
            this.board = boardIndex;
        }

        public void Shutdown()
        {
            this.board = -1;
        }

        public MelbeTiaDigIOLine GetLine(int lineIndex)
        {
            Board.Check(this.board >= 0, Board.NotStarted);
            Board.CheckIndex(lineIndex, this.lines.Length);
            return this.lines[lineIndex] ?? (this.lines[lineIndex] = new DigitalLine(lineIndex));
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class DigitalLine : MelbeTiaDigIOLine, IConnectionPointContainer
    {
        private readonly ConnectionPoint events = new ConnectionPoint(typeof(_IMelbeTiaDigIOLineEvents).GUID);
        private _IMelbeTiaDigIOLineEvents_Event provider;

        public DigitalLine(int index)
        {
            this.Index = index;
        }

        public int Index { get; private set; }

        public wnvds_DigIOLineState State { get; private set; }

        /// <summary>The wire: a new state raises LineStateChanged.</summary>
        public void Change(wnvds_DigIOLineState state)
        {
            if (state != this.State)
            {
                this.State = state;
                foreach (_IMelbeTiaDigIOLineEvents sink in this.events.Sinks<_IMelbeTiaDigIOLineEvents>())
                {
                    sink.LineStateChanged(this);
                }
            }
        }

        public event _IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler LineStateChanged
        {
            add
            {
                lock (this.events)
                {
                    this.provider = this.provider ?? ComEvents.Provider<_IMelbeTiaDigIOLineEvents_Event>(this);
                }
                this.provider.LineStateChanged += value;
            }
            remove
            {
                if (this.provider != null)
                {
                    this.provider.LineStateChanged -= value;
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            this.events.Find(ref riid, out ppCP);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
