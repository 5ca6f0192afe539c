/*
 * Plain data holder for one store record; strings default to empty and arrCity to null.
 */
namespace veldadex.dbcache
{
    public class StorInfo
    {
        public string stor_id = "";
        public string stor_name = "";
        public string is_take = "";  //网点类型(1-网点,2-展业点)
        public string[] arrCity = null;  //职员管理的市(市职员使用)
    }
}
