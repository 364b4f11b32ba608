/*
 * Property page selectors, where ALL is -1 with every bit set, so ALL & MIXER is nonzero.
 */
namespace CaldeNo
{
    public enum wnvds_AudioPropertyPages
    {
        WDS_PROPPAGE_ADUIO_ALL = -1,
        WDS_PROPPAGE_AUDIO_MIXER = 1
    }
}
