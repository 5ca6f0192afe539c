/*
 * Plain data holder for one variety: id, abbreviation, name, type, two pickup amounts, weight unit
 * and destroy flag.
 */
namespace veldadex.dbcache
{
    public class Variety
    {
		public string variety_id = "";
		public string abbr = "";
		public string name = "";
		public string variety_type = "";
		public double min_pickup = 0;
		public double pickup_base = 0;
		public string weight_unit = "";
		public string destroy_flag = "";

    }
}
