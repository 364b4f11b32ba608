/*
 * Field use counts from 0, unlike wnvds_FIELD, so casting WDS_TWO (1) to wnvds_FIELD yields ONE.
 */
namespace CaldeNo
{
    public enum wnvds_FieldUseType
    {
        WDS_BOTH = 3,
        WDS_FRAME = 2,
        WDS_ONE = 0,
        WDS_TWO = 1
    }
}
