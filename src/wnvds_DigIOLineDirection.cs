/*
 * Line direction uses IN as 0 and OUT as -1, not 1, so (wnvds_DigIOLineDirection)1 matches neither
 * member.
 */
namespace CaldeNo
{
    public enum wnvds_DigIOLineDirection
    {
        WDS_LINEDIR_IN = 0,
        WDS_LINEDIR_OUT = -1
    }
}
