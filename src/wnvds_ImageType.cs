/*
 * Image type selector in which WDS_BMP is 0, so an unset value means BMP.
 */
namespace CaldeNo
{
    public enum wnvds_ImageType
    {
        WDS_BMP = 0,
        WDS_JPEG = 1
    }
}
