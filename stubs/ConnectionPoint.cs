// Stand-in part: a source interface's native connection point from the stand-in COM runtime
// (libole32.so), through which the stand-in board raises events to the sinks advised to it.
namespace StandInBoard
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPoint
    {
        private readonly IntPtr native;
        private readonly Guid iid;

        [DllImport("ole32")]
        private static extern IntPtr StandInNewConnectionPoint(ref Guid iid);

        [DllImport("ole32")]
        private static extern int StandInSinks(IntPtr cp, IntPtr[] sinks, int max);

        public ConnectionPoint(Guid iid)
        {
            this.iid = iid;
            this.native = StandInNewConnectionPoint(ref iid);
        }

        /// <summary>The sinks advised now, each as the object behind its COM pointer.</summary>
        public T[] Sinks<T>()
        {
            IntPtr[] pointers = new IntPtr[64];
            int count = StandInSinks(this.native, pointers, pointers.Length);
            T[] sinks = new T[count];
            for (int i = 0; i < count; i++)
            {
                sinks[i] = (T)Marshal.GetObjectForIUnknown(pointers[i]);
            }
            return sinks;
        }

        /// <summary>Answers FindConnectionPoint for this point's source interface only, with a new wrapper over the native point.</summary>
        public void Find(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.iid)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(this.native);
        }
    }
}
