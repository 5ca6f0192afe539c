/*
 * Plain data holder for one game record: name, status, code and branch id.
 */
namespace veldadex.dbcache
{
    public class GameInfo
    {
		public string game_name = "";
		public string stat = "";
		public string game_code = "";
		public string branch_id = "";

    }
}
