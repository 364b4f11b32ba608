// Stand-in for the driver's terminal object (MelbeTiaTerminalClass): the text it is given is
// written to standard output, where the stand-in shows it; there is no video output behind it.
namespace StandInBoard
{
    using System;
    using System.Runtime.InteropServices;
    using CaldeNo;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class Terminal : IMelbeTiaTerminal
    {
        private bool started;

        public void Startup(int Board, int channel, int source)
        {
            StandInBoard.Board.CheckIndex(Board, StandInBoard.Board.BoardCount);
            StandInBoard.Board.CheckIndex(channel, StandInBoard.Board.VideoChannels);
            StandInBoard.Board.CheckIndex(source, StandInBoard.Board.VideoSources);
            this.started = true;
        }

        public void Shutdown()
        {
            this.started = false;
        }

        public void Print(string str)
        {
            StandInBoard.Board.Check(this.started, StandInBoard.Board.NotStarted);
            Console.Write(str);
        }

        public void PrintLine(string str)
        {
            StandInBoard.Board.Check(this.started, StandInBoard.Board.NotStarted);
            Console.WriteLine(str);
        }
    }
}
