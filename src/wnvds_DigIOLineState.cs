/*
 * Line state uses CLOSED as 0, which is also the default, and OPEN as -1, not 1.
 */
namespace CaldeNo
{
    public enum wnvds_DigIOLineState
    {
        WDS_LINESTATE_CLOSED = 0,
        WDS_LINESTATE_OPEN = -1
    }
}
