/*
 * Lets the user choose and order the product codes that the market view shows. LoadProdCode first
 * lists the codes from the prod_code_stor setting with their order and checks, then appends every
 * code from DBCache.GetProdCode(false) not yet listed, unchecked. MoveItem reorders entries and
 * keeps their check state. OK writes every entry back as a [code, "1" or "0"] row to both the
 * config and Global.GAlmProdCodeStor, then asks the main form to reload its market view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 行情显示品种设置：勾选要显示的合约并排序，保存到配置 prod_code_stor，每项为 [合约代码, 是否显示]
    /// </summary>
    public class FrmCfgProdCode : PopupForm
    {
        private CheckedListBox clbProdCode;
        private ButtonGold btnUp;
        private ButtonGold btnDown;
        private ButtonGold btnOK;
        private ButtonGold btnCancel;

        public FrmCfgProdCode()
        {
            InitializeComponent();
            LoadProdCode();
        }

        /// <summary>
        /// 先按配置的顺序列出已保存的合约，再补上缓存中还没有配置的合约(不勾选)
        /// </summary>
        private void LoadProdCode()
        {
            ArrayListMsg almStor = IniFile.readConfigByArrayListMsg("prod_code_stor");
            foreach (object item in almStor)
            {
                ArrayListMsg row = item as ArrayListMsg;
                // Rows with fewer than two cells are skipped, so such an entry is left out of the
                // list and is missing from what the next OK writes.
                if (row == null || row.Count < 2)
                    continue;
                string sProdCode = row[0].ToString();
                // A repeated code keeps the position and check state of its first occurrence; a
                // second "AU,0" row after "AU,1" is ignored.
                if (sProdCode.Length > 0 && !clbProdCode.Items.Contains(sProdCode))
                    clbProdCode.Items.Add(sProdCode, "1".Equals(row[1].ToString()));
            }
            foreach (ProdCode prod in DBCache.GetProdCode(false))
            {
                if (!clbProdCode.Items.Contains(prod.prod_code))
                    clbProdCode.Items.Add(prod.prod_code, false);
            }
        }

        private void MoveItem(int v_iStep)
        {
            int idx = clbProdCode.SelectedIndex;
            int iNew = idx + v_iStep;
            // No selection (-1), moving the first item up or moving the last item down does
            // nothing.
            if (idx < 0 || iNew < 0 || iNew >= clbProdCode.Items.Count)
                return;
            object item = clbProdCode.Items[idx];
            // The check state is read before RemoveAt because removing the item loses it;
            // reselecting at the new index lets repeated clicks keep moving the same item, e.g.
            // index 3 with step -1 ends up at 2.
            bool bChecked = clbProdCode.GetItemChecked(idx);
            clbProdCode.Items.RemoveAt(idx);
            clbProdCode.Items.Insert(iNew, item);
            clbProdCode.SetItemChecked(iNew, bChecked);
            clbProdCode.SelectedIndex = iNew;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ArrayListMsg almStor = new ArrayListMsg();
            for (int i = 0; i < clbProdCode.Items.Count; i++)
            {
                ArrayListMsg row = new ArrayListMsg();
                row.Add(clbProdCode.Items[i].ToString());
                row.Add(clbProdCode.GetItemChecked(i) ? "1" : "0");
                almStor.Add(row);
            }
            IniFile.writeConfigByArrayListMsg("prod_code_stor", almStor);
            // Global is updated together with the file so readers of Global see the new order
            // without reading the config again.
            Global.GAlmProdCodeStor = almStor;
            this.DialogResult = DialogResult.OK;
            // The market reload runs after Close and is skipped when no main form exists.
            this.Close();
            // 行情界面按新的设置重新加载
            if (Global.GMainForm != null) Global.GMainForm.ReLoadMarketForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.clbProdCode = new CheckedListBox();
            this.btnUp = new ButtonGold();
            this.btnDown = new ButtonGold();
            this.btnOK = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.SuspendLayout();
            // 
            // clbProdCode
            // 
            this.clbProdCode.CheckOnClick = true;
            this.clbProdCode.Location = new Point(10, 10);
            this.clbProdCode.Name = "clbProdCode";
            this.clbProdCode.Size = new Size(180, 244);
            this.clbProdCode.TabIndex = 0;
            // 
            // btnUp
            // 
            this.btnUp.Location = new Point(200, 10);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(75, 23);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "上移(&U)";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new Point(200, 40);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(75, 23);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "下移(&D)";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(200, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(200, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmCfgProdCode
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(285, 264);
            this.Controls.Add(this.clbProdCode);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmCfgProdCode";
            this.Text = "行情品种设置";
            this.ResumeLayout(false);
        }
    }
}
