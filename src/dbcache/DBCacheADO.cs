/*
 * Plain data holders whose public string fields all start as empty strings, so a field read before
 * it is assigned gives empty text, not null.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.dbcache
{
    public class RiskhndlInfo
    {
        public string hndl_id = "";
        public string hndl_name = "";
    }

    public class CustGrade
    {
        public string grade_id = "";
        public string grade_name = "";
        public string grade_desc = "";
        public string bank_no = "";
        public string branch_id = "";
        public string sub_can_use = "";
        public string is_fast = "";
        public string b_fare_model_id = "";
        public string m_fare_model_id = "";
    }

    public class CityCode
    {
        public string city_code = "";
        public string city_name = "";
    }
}
