/*
 * Audio connector kinds numbered contiguously from 0x1000 to 0x1009, so subtracting 0x1000 gives 0
 * to 9; for example, AUDIO_MIC yields 2.
 */
namespace CaldeNo
{
    public enum wnvds_AudioConnectorType
    {
        AUDIO_1394 = 0x1007,
        AUDIO_AES_DIGITAL = 0x1003,
        AUDIO_AUDIODECODER = 0x1009,
        AUDIO_AUX = 0x1006,
        AUDIO_LINE = 0x1001,
        AUDIO_MIC = 0x1002,
        AUDIO_SCSI = 0x1005,
        AUDIO_SPDIF_DIGITAL = 0x1004,
        AUDIO_TUNER = 0x1000,
        AUDIO_USB = 0x1008
    }
}
