/*
 * Holds one audio sample size whose value is 0x10, so casting it to int yields 16.
 */
namespace CaldeNo
{
    public enum wnvds_AudioBitsPerSample
    {
        WDS_16_BIT = 0x10
    }
}
