/*
 * Audio channel selection, where BOTH equals LEFT | RIGHT because 1 | 2 = 3.
 */
namespace CaldeNo
{
    public enum wnvds_AudioChannel
    {
        WDS_AUDIO_CHANNEL_BOTH = 3,
        WDS_AUDIO_CHANNEL_LEFT = 1,
        WDS_AUDIO_CHANNEL_RIGHT = 2
    }
}
