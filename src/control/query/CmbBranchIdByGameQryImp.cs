/*
 * Branch combo box for query forms, filled when it is built with the cached branches of
 * Global.G_Bank_No. When the user commits a selection, it looks for the first CmbGameCodeQryImp
 * among its parent's controls. It clears that combo and refills it with the chosen branch's games
 * from DBCache, each shown as [code]name. ControlValue reads and writes the selected item value.
 */
using System;

using veldadex.dbcache;
using veldadex.control;

namespace veldadex.control.query
{
    //代理机构-大赛分支机构
    public class CmbBranchIdByGameQryImp : ComboBoxChar, IQueryControl
    {
        public CmbBranchIdByGameQryImp()
        {
            //重新填充代理机构query控件
            DBCache.GetBranchInfoByBank(this, false, false, Global.G_Bank_No);

            this.SelectionChangeCommitted += new EventHandler(CmbBranchIdGameQryImp_SelectionChangeCommitted);
        }

        string s = "";
        /// <summary>
        /// Uses this.Parent, so the control must be on a parent when a selection is committed.
        /// </summary>
        void CmbBranchIdGameQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control o in this.Parent.Controls)
            {
                if (o is CmbGameCodeQryImp)
                {
                    CmbGameCodeQryImp cmb = o as CmbGameCodeQryImp;

                    cmb.Text = "";
                    cmb.Items.Clear();

                    // An empty selection leaves the game combo cleared with no items.
                    if (this.SelectedItemValue != string.Empty)
                    {
                        GameInfo[] ttt = DBCache.GetGameInfo(this.SelectedItemValue, true);
                        // A null result from the cache also leaves the game list empty.
                        if (ttt != null)
                        {
                            foreach (GameInfo tempInfo in ttt)
                            {
                                cmb.AddItem(tempInfo.game_code, "[" + tempInfo.game_code + "]" + tempInfo.game_name);
                            }
                        }
                    }

                    // Only the first matching sibling is refilled.
                    break;
                }
            }

        }

        #region IQueryControl 成员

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

        #endregion
    }
}
