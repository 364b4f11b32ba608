/*
 * Native-layout struct whose fields are laid out in order and packed to at most 4 bytes, so their
 * order and types must not change.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct wnvds_MixerControlCaps
    {
        public uint audioChannels;
        public CaldeNo.wnvds_MixerControlConfig config;
        public int min;
        public int max;
        public int step;
    }
}
