/*
 * Pixel and codec formats stored in the FourCC layout, with four 8-bit characters in one 32-bit
 * int and the first character in the lowest byte. A new member must be packed the same way, or
 * comparisons against codes from native formats will not match.
 */
namespace CaldeNo
{
    public enum wnvds_FourCC
    {
        WDS_HFYU = 0x55594648,
        WDS_I420 = 0x30323449,
        WDS_IMC1 = 0x31434D49,
        WDS_IMC2 = 0x32434D49,
        WDS_IMC3 = 0x33434D49,
        WDS_IMC4 = 0x34434D49,
        WDS_IYUV = 0x56555949,
        WDS_MJPG = 0x47504A4D,
        WDS_MPG4 = 0x3447504D,
        WDS_NV12 = 0x3231564E,
        WDS_NV21 = 0x3132564E,
        WDS_RGB24 = 0x34324752,
        WDS_RGB32 = 0x32334752,
        WDS_RGB565 = 0x35363552,
        WDS_UYVY = 0x59565955,
        WDS_WMV7 = 0x37564D57,
        WDS_WMV8 = 0x38564D57,
        WDS_WMV9 = 0x39564D57,
        WDS_Y8 = 0x20203859,
        WDS_Y800 = 0x30303859,
        WDS_YUY2 = 0x32595559,
        WDS_YV12 = 0x32315659
    }
}
