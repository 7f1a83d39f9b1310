/*
 * Schedule choices for record download and time sync; DailyInterval shifts Weekly and Monthly one
 * number higher in the download enum than in SynTimeStyle.
 */
namespace Brilator.KMS.MCA
{
    public enum RcdDownloadStyle
    {
        None = 0,
        Daily = 1,
        DailyInterval = 2,
        Weekly = 3,
        Monthly = 4
    }

    public enum SynTimeStyle
    {
        None = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3
    }
}
