/*
 * Field numbers start at 1, so the zero default names no field.
 */
namespace CaldeNo
{
    public enum wnvds_FIELD
    {
        ONE = 1,
        TWO = 2
    }
}
