/*
 * The only member is 0, so default(wnvds_CCMode) already equals WDS_NO_CC.
 */
namespace CaldeNo
{
    public enum wnvds_CCMode
    {
        WDS_NO_CC = 0
    }
}
