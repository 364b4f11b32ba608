/*
 * Field status built from bit values, where FIELD_BOTH equals FIELD_ONE | FIELD_TWO because 1 | 2
 * = 3.
 */
namespace CaldeNo
{
    public enum wnvds_INUSESTATUS
    {
        FIELD_BOTH = 3,
        FIELD_ONE = 1,
        FIELD_TWO = 2
    }
}
