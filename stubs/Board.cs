// Stand-in for the capture board's driver, which on Windows is a COM server: Install registers its
// factory with the stand-in COM runtime (libole32.so, from ole32.c), which creates the object that
// matches the CLSID of the interop assembly's MelbeTia*Class. It keeps what is set and answers from
// that and from the one small fixed board described here; there is no hardware behind it.
namespace StandInBoard
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CaldeNo;

    public static class Board
    {
        public const int BoardCount = 1;
        public const string ProductName = "Stand-in capture board";
        public const int VideoChannels = 2;
        public const int VideoSources = 3;
        public const int AudioChannels = 2;
        public static readonly string[] AudioSources = { "Line", "Microphone", "Mono" };
        public const int DigitalLines = 4;
        public static readonly string[] VideoSourceNames = { "Composite", "S-Video", "SDI" };
        public static readonly wnvds_VideoConnectorType[] VideoSourceTypes = { wnvds_VideoConnectorType.VIDEO_COMPOSITE, wnvds_VideoConnectorType.VIDEO_SVIDEO, wnvds_VideoConnectorType.VIDEO_SERIAL_DIGITAL };
        public static readonly string[] Fonts = { "Sans", "Serif", "Monospace" };

        public const int NotStarted = unchecked((int)0x80040301);
        public const int BadIndex = unchecked((int)0x80040302);
        public const int BadState = unchecked((int)0x80040303);
        public const int NotLoopback = unchecked((int)0x80040304);
        public const int BadValue = unchecked((int)0x80040305);

        /// <summary>The text of each code the stand-in refuses with.</summary>
        public static string Text(int code)
        {
            switch (code)
            {
                case NotStarted: return "Startup has not been called";
                case BadIndex: return "An index is beyond the board's counts";
                case BadState: return "The call is not allowed in the current state";
                case NotLoopback: return "Only this machine's loopback address is served";
                case BadValue: return "A value is outside its range";
                default: return "Unknown error code 0x" + code.ToString("X8");
            }
        }

        /// <summary>The COMException a refused call throws; the caller's name goes with it.</summary>
        public static COMException Refuse(int code, [CallerMemberName] string method = null)
        {
            return new COMException(method + ": " + Text(code), code);
        }

        public static void Check(bool ok, int code, [CallerMemberName] string method = null)
        {
            if (!ok)
            {
                throw Refuse(code, method);
            }
        }

        public static void CheckIndex(int index, int count, [CallerMemberName] string method = null)
        {
            Check(index >= 0 && index < count, BadIndex, method);
        }

        /// <summary>StartupEx: the stand-in serves this machine only, and opens no connection.</summary>
        public static bool IsLoopback(string address)
        {
            System.Net.IPAddress ip;
            return address == "localhost" || (System.Net.IPAddress.TryParse(address, out ip) && System.Net.IPAddress.IsLoopback(ip));
        }

        public static void CheckLoopback(string address, [CallerMemberName] string method = null)
        {
            Check(IsLoopback(address), NotLoopback, method);
        }

        /// <summary>A capture object's open session, for the information object to report.</summary>
        public sealed class Session
        {
            public int VideoBoard = -1, VideoChannel = -1, AudioBoard = -1, AudioChannel = -1;
            public wnvds_FieldUseType FieldUse;
        }

        public static readonly List<Session> Sessions = new List<Session>();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int Factory(ref Guid clsid, out IntPtr unknown);

        private static readonly Factory factory = Create;

        private static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>>
        {
            { typeof(MelbeTiaCapClass).GUID, () => new Capture() },
            { typeof(MelbeTiaInfoClass).GUID, () => new Info() },
            { typeof(MelbeTiaVidXClass).GUID, () => new VideoInput() },
            { typeof(MelbeTiaAudXClass).GUID, () => new Mixer() },
            { typeof(MelbeTiaOverlayClass).GUID, () => new Overlay() },
            { typeof(MelbeTiaDigIOClass).GUID, () => new DigitalIO() },
            { typeof(MelbeTiaTerminalClass).GUID, () => new Terminal() },
        };

        [DllImport("ole32")]
        private static extern void StandInRegisterFactory(Factory create);

        /// <summary>Registers the stand-in's classes, as the driver's install does on Windows.</summary>
        public static void Install()
        {
            StandInRegisterFactory(factory);
        }

        private static int Create(ref Guid clsid, out IntPtr unknown)
        {
            unknown = IntPtr.Zero;
            Func<object> create;
            if (!classes.TryGetValue(clsid, out create))
            {
                return unchecked((int)0x80040154);
            }
            unknown = Marshal.GetIUnknownForObject(create());
            return 0;
        }
    }
}
