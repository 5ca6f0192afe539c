/*
 * Fills a product-code drop-down when it is built: a blank item, then each cached product code
 * whose market id is "00". ControlValue reads and sets the selected value.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    /// <summary>
    /// 品种代码下拉列表
    /// </summary>
    public class CmbProdCodeTSQryImp:CmbProdCodeQryImp,IQueryControl 
    {
        /// <summary>
        /// 品种代码下拉列表
        /// </summary>
        public CmbProdCodeTSQryImp()
        {   
            // Clearing drops any items the base constructor added, since it runs before this body.
            this.Items.Clear();            
            this.AddItem("", " ");

            veldadex.dbcache.ProdCode[] pcs;
            pcs = DBCache.GetProdCode(false);

            foreach (veldadex.dbcache.ProdCode pc in pcs)
            {
                if (pc.market_id == "00")
                {
                    // The value is the bare code, while the text shows it in brackets before the
                    // name, so code X1 named N shows as "[X1]N".
                    this.AddItem(pc.prod_code, "[" + pc.prod_code + "]" + pc.prod_name);
                }
            }

        }
        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                this.SelectedItemValue = value;
            }
        }

    }


}
