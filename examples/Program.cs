// The library's example: the board's name, then a still image with its event.
using System;
using CaldeNo;
using StandInBoard;

internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: mono Example.exe IMAGE.bmp");
            return 2;
        }
        // On Windows the board's driver install registers its classes; here the stand-in board does.
        Board.Install();

        MelbeTiaInfo info = new MelbeTiaInfo();
        info.Startup();
        Console.WriteLine("Board: " + info.GetBoardProductName(0));
        info.Shutdown();

        MelbeTiaCap cap = new MelbeTiaCap();
        _IMelbeTiaCapEvents_Event events = ComEvents.Provider<_IMelbeTiaCapEvents_Event>(cap);
        events.ImageCapturedToFile += name => Console.WriteLine("ImageCapturedToFile: " + name);
        events.ErrorEvent += (method, code) => Console.WriteLine("ErrorEvent: {0} {1}", method, cap.ErrorCodeToString(code));
        cap.StartupVO(0, 0, wnvds_FieldUseType.WDS_FRAME);
        cap.CaptureImageToFile(args[0]);
        ((IDisposable)events).Dispose();
        cap.Shutdown();
        return 0;
    }
}
