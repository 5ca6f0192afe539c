/*
 * Holds a fare type's ID, kind and description.
 */
namespace veldadex.dbcache
{
    public class FareType
    {
        public string fare_type_id = "";

        public string fare_kind = "";

        public string fare_type_desc = "";
    }
}
