/*
 * Product-code query control that replaces the base class's items with a blank first entry. It
 * then adds only the cached products whose market_id is "01", each shown as [code]name.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class DCmbProdCodeTFQryImp : DCmbProdCodeQryImp, IQueryControl
    {
        public DCmbProdCodeTFQryImp()
        {
            Items.Clear();
            AddItem("", " ");
            ProdCode[] data = DBCache.GetProdCode(false);
            foreach (ProdCode o in data)
            {
                if (o.market_id == "01")
                    AddItem(o.prod_code, "[" + o.prod_code + "]" + o.prod_name);
            }
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                // Reads and writes CheckedItemValueString rather than a single selected value.
                return CheckedItemValueString;
            }
            set
            {
                CheckedItemValueString = value;
            }
        }

        #endregion
    }
}
