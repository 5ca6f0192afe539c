/*
 * Plain data holder pairing a local sheet number with a sheet number.
 */
namespace veldadex.dbcache
{
    public class StorInFlow
    {
		public string local_sheet_no = "";
		public string sheet_no = "";

    }
}
