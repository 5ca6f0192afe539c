/*
 * Holds a customer type's ID and name with its owning branch.
 */
namespace veldadex.dbcache
{
    public class CustType
    {
        public string cust_type_id = "";

        public string cust_type_name = "";

        public string branch_id = "";
    }
}
