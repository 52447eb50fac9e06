/*
 * Lists disc status codes, each pinned to an explicit integer from 0 to 4.
 */
namespace PrideNo.Controls
{
    public enum MediaStatus
    {
        ST_STATUS_UNSET = 0,
        ST_STATUS_BLANK = 1,
        ST_STATUS_RECORDABLE = 2,
        ST_STATUS_NONRECORDABLE = 3,
        ST_STATUS_UNSUPPORTED = 4,
    }
}
