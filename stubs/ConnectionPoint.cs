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

        [DllImport("ole32")]
        private static extern IntPtr StandInNewConnectionPoint(ref Guid iid);

        [DllImport("ole32")]
        private static extern int StandInSinks(IntPtr cp, IntPtr[] sinks, int max);

        public ConnectionPoint(Guid iid)
        {
            this.Iid = iid;
            this.native = StandInNewConnectionPoint(ref iid);
        }

        public Guid Iid { get; private set; }

        /// <summary>A new wrapper over the native point, as FindConnectionPoint hands it out.</summary>
        public IConnectionPoint Wrapper()
        {
            return (IConnectionPoint)Marshal.GetObjectForIUnknown(this.native);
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

        /// <summary>Answers FindConnectionPoint for this point's source interface only.</summary>
        public void Find(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.Iid)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this.Wrapper();
        }
    }
}
