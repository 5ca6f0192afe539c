/*
 * A modal settings dialog for the quote display. Two pairs of id/name grids choose which fields
 * are shown and which fields get color changes, and label swatches hold the fonts, colors and row
 * heights. ShowForm builds the same two columns on all four grids, loads every value from IniFile,
 * then blocks in ShowDialog. The >, >>, < and << buttons and grid double-clicks move rows from
 * each source grid to its selected grid through GetSelectedValue and IsInControl. OK writes the
 * selected lists, fonts, colors and heights back to IniFile, closes the form and asks
 * Global.GMainForm to reload. Cancel saves nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.comm;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 设置行情窗口显示
    /// Create Date : 2007-12-13
    /// </summary>
    public class FrmCfgMarket : PopupForm
    {
        /// <summary>
        /// These are parallel comma lists, where entry i of each defines one grid column: id gets
        /// header 英文名称 and width 80, and name gets 中文名称 and width 100. ConvertStringToMsg turns the
        /// commas into the record separator before they are used.
        /// </summary>
        private static string strColumnText= "英文名称,中文名称";
        private static string strColumnName = "id,name";
        private static string strColumnWidth = "80,100";
        /// <summary>
        /// Holds the column keys id and name and is rebuilt in ShowForm. Every AddData and
        /// AppendData call passes it, so each row's values map to these two columns in order.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg();
        /// <summary>
        /// Refilled on each OK click by GetFontSize: a font name, then its size, for the market
        /// label and then for the price label.
        /// </summary>
        private ArrayListMsg almAllFontSize = new ArrayListMsg();
        /// <summary>
        /// Refilled on each OK click by GetRGB, with one ARGB integer string per color label in the
        /// order btnOK_Click calls it.
        /// </summary>
        private ArrayListMsg almAllColor = new ArrayListMsg();

        private GroupBoxGold WorkGroupBox;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ButtonGold btnDelAllFont;    
        private ButtonGold btnAddAllFont;
        private DataGridViewGold dgvSelectedField;
        private DataGridViewGold dgvAllField;
        private LabelQueryImp labelQueryImp19;
        private LabelQueryImp labelQueryImp20;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage4;
        private LabelQueryImp lblPrcAmount;
        private LabelQueryImp lblPrcPrice;
        private LabelQueryImp lblPrcSale;
        private LabelQueryImp lblPrcBuy;
        private LabelQueryImp lblPrcFrmColor;
        private LabelQueryImp labelQueryImp15;
        private LabelQueryImp labelQueryImp16;
        private LabelQueryImp labelQueryImp17;
        private LabelQueryImp labelQueryImp18;
        private LabelQueryImp labelQueryImp23;
        private LabelQueryImp labelQueryImp24;
        private LabelQueryImp lblPrcFont;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private LabelQueryImp lblMktProdColor;
        private LabelQueryImp lblMktDownColor;
        private LabelQueryImp lblMktUpColor;
        private LabelQueryImp lblMktFontColor;
        private LabelQueryImp lblMktFont;
        private LabelQueryImp lblMktFrmColor;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp8;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnDelFont;
        private ButtonGold btnAddFont;
        private ButtonGold btnDelAllColor;
        private ButtonGold btnDelColor;
        private ButtonGold btnAddColor;
        private ButtonGold btnAddAllColor;
        private DataGridViewGold dgvSelectedColor;
        private DataGridViewGold dgvAllColor;
        private LabelQueryImp labelQueryImp27;
        private LabelQueryImp labelQueryImp28;
        private GroupBoxGold groupBoxGold1;
        private ButtonGold btnOK;
        private ButtonGold btnCancel;
        private ButtonGold btnFault;
        private LabelQueryImp labelQueryImp6;
        private TextBoxNumber tbnPriceHeight;
        private LabelQueryImp labelQueryImp7;
        private TextBoxNumber tbnMarketHeight;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCfgMarket()
        {
            //
            // Windows Form 设计器支持所需的
            //
            InitializeComponent();

            // Set after InitializeComponent, because the tab pages only exist once that call has
            // run.
            tabPage1.BackColor = Global.GBackColor;
            tabPage2.BackColor = Global.GBackColor;
            tabPage3.BackColor = Global.GBackColor;
            tabPage4.BackColor = Global.GBackColor;
            tabPage5.BackColor = Global.GBackColor;
        }
        /// <summary>
        /// 初始化,并显示设置窗口
        /// </summary>
        public void ShowForm(string str)
        {
            // Must be assigned before SetColumnInfo and LoadCfgInfo, since both read
            // almColumnName.
            almColumnName =new ArrayListMsg(this.ConvertStringToMsg(strColumnName));
            ArrayListMsg almColumnText=new ArrayListMsg(this.ConvertStringToMsg(strColumnText));
            ArrayListMsg almColumnWidth=new ArrayListMsg(this.ConvertStringToMsg(strColumnWidth));

            // All four grids get the same id/name columns, so rows copied from a source grid to
            // its selected grid line up by column name.
            SetColumnInfo(dgvAllField,almColumnText,almColumnWidth);
            SetColumnInfo(dgvSelectedField,almColumnText,almColumnWidth);
            SetColumnInfo(dgvAllColor,almColumnText,almColumnWidth);
            SetColumnInfo(dgvSelectedColor, almColumnText, almColumnWidth);            

            // The columns must exist before LoadCfgInfo adds rows to them.
            this.LoadCfgInfo();

            // Blocks until the dialog is closed through OK or Cancel.
            this.ShowDialog();
        }

        /// <summary>
        /// 设置DataGridViewGold的显示信息
        /// </summary>
        private void SetColumnInfo(DataGridViewGold dgvControl, ArrayListMsg almColumnText, ArrayListMsg almColumnWidth)
        { 
            dgvControl.AddColumn(almColumnName,almColumnText);
            dgvControl.SetColumnWidth(almColumnName,almColumnWidth);
        }

        private string ConvertStringToMsg(string m_sToMsg)
        {
            // Each comma is replaced by the first character of Constant.SEPARATOR_RECORD only. For
            // example, "id,name" becomes id, that character, then name.
            return m_sToMsg.Replace(',',Constant.SEPARATOR_RECORD[0]);
        }

        /// <summary>
        /// 加载配置信息
        /// </summary>
        private void LoadCfgInfo()
        {
            // The source grids load from market_all_field and market_all_color. The selected grids
            // load from market_view_field and market_color_field, which are the same keys
            // btnOK_Click writes.
            this.SetCfgInfo(dgvAllField, "market_all_field");
            this.SetCfgInfo(dgvAllColor, "market_all_color");
            this.SetCfgInfo(dgvSelectedField, "market_view_field");
            this.SetCfgInfo(dgvSelectedColor, "market_color_field");
            // This overload does not read its string argument; the two calls load the fonts first
            // and then the colors.
            this.SetCfgInfo("market_color_field",true);
            this.SetCfgInfo("market_color_field",false);
            // Row heights are shown as the raw config text, with no parsing.
            tbnMarketHeight.Text=IniFile.readConfigByString("market_column_height");
            tbnPriceHeight.Text=IniFile.readConfigByString("price_column_height");
        }
        /// <summary>
        /// 设置控件的对应值
        /// </summary>
        private void SetCfgInfo(string strSession,bool bIsFont)  
        {
            // The preview labels themselves hold the values: the font labels' Font and the color
            // labels' BackColor are exactly what btnOK_Click later saves.
            if(bIsFont)
            {
                this.lblMktFont.Font=IniFile.readConifgByFont("market_font");
                this.lblPrcFont.Font=IniFile.readConifgByFont("price_font");
            }
            else
            {
                this.lblMktFrmColor.BackColor = IniFile.readConifgByColor("market_back_color");
                this.lblMktFontColor.BackColor = IniFile.readConifgByColor("market_normal_color");
                this.lblMktUpColor.BackColor = IniFile.readConifgByColor("market_up_color");
                this.lblMktDownColor.BackColor = IniFile.readConifgByColor("market_down_color");
                this.lblMktProdColor.BackColor = IniFile.readConifgByColor("market_prod_color");
                this.lblPrcFrmColor.BackColor = IniFile.readConifgByColor("price_back_color");
                this.lblPrcBuy.BackColor = IniFile.readConifgByColor("price_buy_color");
                this.lblPrcSale.BackColor = IniFile.readConifgByColor("price_sale_color");
                this.lblPrcPrice.BackColor = IniFile.readConifgByColor("price_price_color");
                this.lblPrcAmount.BackColor = IniFile.readConifgByColor("price_amount_color");
            }
        }                                                   
        /// <summary>
        /// 从配置文件中设置对应信息
        /// </summary>
        private void SetCfgInfo(DataGridViewGold dgvControl,string strSession)
        {
            ArrayListMsg almConfigValue=IniFile.readConfigByArrayListMsg(strSession);
            // An empty config entry skips AddData, so the grid is left with no rows.
            if(almConfigValue.Count>0)
            {
                dgvControl.AddData(almColumnName,almConfigValue);
            }
        }        
        /// <summary>
        /// 将选中所有颜色添加到 选中字段中
        /// </summary>
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            // The color tab reuses the field tab's move helpers, passing dgvAllColor and
            // dgvSelectedColor instead.
            this.AddFont(dgvAllColor,dgvSelectedColor);
        }

        private void btnDelColor_Click(object sender, EventArgs e)
        {
            this.DelFont(dgvSelectedColor);
        }

        private void btnAddAllColor_Click(object sender, EventArgs e)
        {
            this.AddAllFont(dgvAllColor,dgvSelectedColor);
        }

        private void btnDelAllColor_Click(object sender, EventArgs e)
        {
            this.DelAllFont(dgvSelectedColor);
        }

        private void btnAddAllFont_Click(object sender, EventArgs e)
        {
            this.AddAllFont(dgvAllField,dgvSelectedField);
        }

        private void AddAllFont(DataGridViewGold dgvControl,DataGridViewGold dgvSelectedControl)
        {
            // Mode 1 takes every source row with no duplicate check, unlike the single-row mode,
            // and passes the rows to AddData instead of the AppendData used by AddFont.
            ArrayListMsg almAllRowValue = this.GetSelectedValue(dgvControl,dgvSelectedControl,1);
            if(almAllRowValue.Count>0)
            {
                dgvSelectedControl.AddData(almColumnName,almAllRowValue);
            }
        }

        private void btnAddFont_Click(object sender, EventArgs e)
        {
            this.AddFont(dgvAllField,dgvSelectedField);
        }

        private void AddFont(DataGridViewGold dgvControl, DataGridViewGold dgvSelectedControl)
        {
            // Mode 0 yields at most one row, and none when that row's id is already in the target
            // grid; in that case nothing is appended.
            ArrayListMsg almAllRowValue = this.GetSelectedValue(dgvControl, dgvSelectedControl,0);
            if (almAllRowValue.Count > 0)
            {
                dgvSelectedControl.AppendData(almColumnName, almAllRowValue);
            }
        }
        /// <summary>
        /// 取得对应信息
        /// </summary>
        private ArrayListMsg GetSelectedValue(DataGridViewGold dgvControl,DataGridViewGold dgvSelectedControl,int selectMode)
        {
            // Returns a list of rows, each a two-item list of id then name. For example, picking a
            // row with id A and name B in mode 0 returns one row holding A, then B.
            ArrayListMsg almAllRowValue=new ArrayListMsg();
            ArrayListMsg almCurrentRowValue=new ArrayListMsg();
            string strID="";
            string strName="";
            bool isInControl=false;

            if(selectMode==0)//添加选中的行到对应的列表
            {
                // A selected row is required, but the row that is read is the one holding
                // CurrentCell, not SelectedRows[0].
                if(dgvControl.SelectedRows.Count>0)
                {
                    // Value.ToString() needs a non-null value in both the id and name cells.
                    strID=dgvControl["id",dgvControl.CurrentCell.RowIndex].Value.ToString();               
                    strName=dgvControl["name",dgvControl.CurrentCell.RowIndex].Value.ToString();
               
                    isInControl=this.IsInControl(dgvSelectedControl,strID);
                    if(!isInControl)//检查选中行是否已经存在于 要选中的字段列表中
                    {
                        almCurrentRowValue.Add(strID);
                        almCurrentRowValue.Add(strName);

                        almAllRowValue.Add(almCurrentRowValue);
                    }
                }
            }
            else  //添加所有行到对应的列表
            {
                if(dgvControl.RowCount>0)  
                { 
                    foreach(DataGridViewRow drv in dgvControl.Rows)
                    {
                        // A new list for each row keeps the added rows separate; reusing one list
                        // would add the same object repeatedly.
                        almCurrentRowValue=new ArrayListMsg();
                        strID=drv.Cells["id"].Value.ToString();
                        strName=drv.Cells["name"].Value.ToString();

                        almCurrentRowValue.Add(strID);
                        almCurrentRowValue.Add(strName);
                        almAllRowValue.Add(almCurrentRowValue);
                    }                
                }             
            }
            return almAllRowValue; 
        }

        private bool IsInControl(DataGridViewGold dgvSelectedControl,string strSelectedID)
        {
            // A linear scan by exact string match on the id column. An empty grid returns false,
            // so the first row added is never treated as a duplicate.
            string strID="";
            if(dgvSelectedControl.Rows.Count>0)
            {
                foreach(DataGridViewRow drv in dgvSelectedControl.Rows)
                {
                    strID=drv.Cells["id"].Value.ToString();
                    if(strID==strSelectedID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }                         

        private void btnDelFont_Click(object sender, EventArgs e)
        {
            this.DelFont(dgvSelectedField);
        }

        private void DelFont(DataGridViewGold dgvSelectedControl)
        {
            // Only the row holding CurrentCell is removed, and only when its index is above 0. The
            // grid's first row is never removed here, so a grid with one row stays unchanged.
            if (dgvSelectedControl.Rows.Count > 0)
            {
                if (dgvSelectedControl.SelectedRows.Count > 0)
                {
                    int iSelectedIndex = dgvSelectedControl.CurrentCell.RowIndex;
                    if (iSelectedIndex > 0) dgvSelectedControl.Rows.RemoveAt(iSelectedIndex);
                }
            }
        }

        private void btnDelAllFont_Click(object sender, System.EventArgs e)
        {
            this.DelAllFont(dgvSelectedField);

			// After clearing, row 0 of dgvAllField is selected so that SelectedRows is non-empty,
			// and AddFont runs its single-row path. That path copies the row at CurrentCell into
			// the now-empty field list.
			if (dgvAllField.RowCount > 0)
			{
				dgvAllField.Rows[0].Selected = true;
				this.AddFont(dgvAllField, dgvSelectedField);
			}

        }

        private void DelAllFont(DataGridViewGold dgvSelectedControl)
        {
            // Removes every row with no guard, so the color list can end up empty.
            dgvSelectedControl.Rows.Clear();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to IniFile, so all edits to the labels and grids are dropped.
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ArrayListMsg  tmpViewField=new ArrayListMsg();
            ArrayListMsg tmpColorField=new ArrayListMsg();
            
            almAllFontSize=new ArrayListMsg();
            almAllColor=new ArrayListMsg();
            
            // GetRowDatas reads the current rows of the two selected grids.
            tmpViewField=dgvSelectedField.GetRowDatas();
            tmpColorField=dgvSelectedColor.GetRowDatas();

            // These calls only fill almAllFontSize and almAllColor; the IniFile writes below read
            // the labels directly.
            GetFontSize(this.lblMktFont);
            GetFontSize(this.lblPrcFont);
            GetRGB(this.lblMktFrmColor);
            GetRGB(this.lblMktFontColor);           
            GetRGB(this.lblMktUpColor);           
            GetRGB(this.lblMktDownColor);           
            GetRGB(this.lblMktProdColor);           
            GetRGB(this.lblPrcFrmColor);           
            GetRGB(this.lblPrcBuy);           
            GetRGB(this.lblPrcSale);           
            GetRGB(this.lblPrcPrice);           
            GetRGB(this.lblPrcAmount);

            // Only the two selected lists are written here. market_all_field and market_all_color
            // are read in LoadCfgInfo but never written.
            IniFile.writeConfigByArrayListMsg("market_view_field",tmpViewField);
            IniFile.writeConfigByArrayListMsg("market_color_field",tmpColorField);
            IniFile.writeConfigByFont("market_font",this.lblMktFont.Font);
            IniFile.writeConfigByFont("price_font",this.lblPrcFont.Font);
            IniFile.writeConfigByColor("market_normal_color",this.lblMktFontColor.BackColor);
            IniFile.writeConfigByColor("market_back_color",this.lblMktFrmColor.BackColor);
            IniFile.writeConfigByColor("market_up_color",this.lblMktUpColor.BackColor);
            IniFile.writeConfigByColor("market_down_color",this.lblMktDownColor.BackColor);
            IniFile.writeConfigByColor("market_prod_color",this.lblMktProdColor.BackColor);
            // Both heights are stored as the text box string, unparsed.
            IniFile.writeConfigByString("market_column_height",this.tbnMarketHeight.Text);
            IniFile.writeConfigByColor("price_back_color",this.lblPrcFrmColor.BackColor);
            IniFile.writeConfigByColor("price_buy_color",this.lblPrcBuy.BackColor);
            IniFile.writeConfigByColor("price_sale_color",this.lblPrcSale.BackColor);
            IniFile.writeConfigByColor("price_price_color",this.lblPrcPrice.BackColor);
            IniFile.writeConfigByColor("price_amount_color",this.lblPrcAmount.BackColor);
            IniFile.writeConfigByString("price_column_height",this.tbnPriceHeight.Text);


            // The form closes before the reload runs. The reload is skipped when Global.GMainForm
            // is null, but the settings have already been saved.
            this.Close();
            if(Global.GMainForm!=null) Global.GMainForm.ReLoadMarketForm();
        }

        private void GetFontSize(LabelQueryImp lblControl)
        {
            almAllFontSize.Add(lblControl.Font.Name);
            // Font.Size is a float in the font's own unit and is added as a number, not as a
            // string.
            almAllFontSize.Add(lblControl.Font.Size);
        }

        private void GetRGB(LabelQueryImp lblControl)
        {
            // ToArgb packs alpha, red, green and blue into one signed int. Opaque white,
            // 0xFFFFFFFF, gives -1, and opaque red, 0xFFFF0000, gives -65536.
            int color = lblControl.BackColor.ToArgb();
            almAllColor.Add(color.ToString());
        }

        /// <summary>
        /// A double-click copies the current row, the same as the &gt; button.
        /// </summary>
        private void dgvAllField_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.AddFont(dgvAllField,dgvSelectedField);
        }

        /// <summary>
        /// A double-click removes the current row, the same as the &lt; button, with the same rule
        /// that row 0 is kept.
        /// </summary>
        private void dgvSelectedField_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.DelFont(dgvSelectedField);
        }

        /// <summary>
        /// Wired to dgvAllColor's CellContentDoubleClick, so it runs when cell content is
        /// double-clicked, not on a single click.
        /// </summary>
        private void dgvAllColor_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.AddFont(dgvAllColor,dgvSelectedColor);
        }

        /// <summary>
        /// Despite its name, this is wired to dgvSelectedColor's CellDoubleClick.
        /// </summary>
        private void dgvSelectedColor_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.DelFont(dgvSelectedColor);
        }        

        /// <summary>
        /// Shared by lblMktFont and lblPrcFont; sender decides which label receives the chosen
        /// font.
        /// </summary>
        private void lblMktFont_DoubleClick(object sender, EventArgs e)
        {
            Control lblControl=(Control)sender;
            ShowFontDialog(lblControl);
        }

        private void ShowFontDialog(Control lblControl)
        {
            FontDialog fontDialog=new FontDialog();
            fontDialog.AllowScriptChange=true;
            fontDialog.ShowColor=true;
            
            // Only the Font is copied to the label. On Cancel, the label keeps its current font.
            if(DialogResult.OK==fontDialog.ShowDialog())
            {
                lblControl.Font=fontDialog.Font;
            }
        }

        /// <summary>
        /// Shared by all ten color labels. The chosen color goes into BackColor, which is the value
        /// OK saves.
        /// </summary>
        private void lblMktFrmColor_DoubleClick(object sender, EventArgs e)
        {
            Control lblControl=(Control)sender;
            ShowColorDialog(lblControl);
        }

        private void ShowColorDialog(Control lblControl)
        {
            ColorDialog colorDialog=new ColorDialog();
            
            if(DialogResult.OK==colorDialog.ShowDialog())
            {
                lblControl.BackColor=colorDialog.Color;
            }
        }

        /// <summary>
        /// Restores the font and color labels and both heights from the Global defaults without
        /// saving. The field grids are untouched, and OK is still needed to persist the changes.
        /// </summary>
        private void btnFault_Click(object sender, EventArgs e)
        {
            this.lblMktFont.Font=Global.GMarketFont;
            this.lblMktFrmColor.BackColor=Global.GMarketBackColor;
            this.lblMktFontColor.BackColor= Global.GMarketNormalColor;
            this.lblMktUpColor.BackColor=Global.GMarketUpColor;
            this.lblMktDownColor.BackColor=Global.GMarketDownColor;
            this.lblMktProdColor.BackColor=Global.GMarketProdColor;
            this.tbnMarketHeight.Text=Global.GMarketHeight.ToString();
            
            this.lblPrcFont.Font=Global.GPriceFont;
            this.lblPrcFrmColor.BackColor=Global.GPriceBackColor;
            this.lblPrcBuy.BackColor=Global.GPriceBuyColor;
            this.lblPrcSale.BackColor=Global.GPriceSellColor;
            this.lblPrcPrice.BackColor=Global.GPricePriceColor;
            this.lblPrcAmount.BackColor=Global.GPriceAmountColor;
            this.tbnPriceHeight.Text=Global.GPriceRowHeight.ToString();
        }        

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, then calls the
        /// base Dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
		
        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnFault = new veldadex.control.ButtonGold();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tbnPriceHeight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.lblPrcAmount = new veldadex.control.query.LabelQueryImp();
            this.lblPrcPrice = new veldadex.control.query.LabelQueryImp();
            this.lblPrcSale = new veldadex.control.query.LabelQueryImp();
            this.lblPrcBuy = new veldadex.control.query.LabelQueryImp();
            this.lblPrcFont = new veldadex.control.query.LabelQueryImp();
            this.lblPrcFrmColor = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp23 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbnMarketHeight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lblMktProdColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktDownColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktUpColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktFontColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktFont = new veldadex.control.query.LabelQueryImp();
            this.lblMktFrmColor = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvSelectedField = new veldadex.control.DataGridViewGold();
            this.dgvAllField = new veldadex.control.DataGridViewGold();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.btnDelAllFont = new veldadex.control.ButtonGold();
            this.btnDelFont = new veldadex.control.ButtonGold();
            this.btnAddFont = new veldadex.control.ButtonGold();
            this.btnAddAllFont = new veldadex.control.ButtonGold();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvSelectedColor = new veldadex.control.DataGridViewGold();
            this.dgvAllColor = new veldadex.control.DataGridViewGold();
            this.labelQueryImp27 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp28 = new veldadex.control.query.LabelQueryImp();
            this.btnDelAllColor = new veldadex.control.ButtonGold();
            this.btnDelColor = new veldadex.control.ButtonGold();
            this.btnAddColor = new veldadex.control.ButtonGold();
            this.btnAddAllColor = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllField)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColor)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.tabControl2);
            this.WorkGroupBox.Controls.Add(this.tabControl1);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, 3);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(812, 585);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnOK);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Location = new System.Drawing.Point(10, 532);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(792, 43);
            this.groupBoxGold1.TabIndex = 2;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(632, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确 定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(710, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取 消(&E)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(537, 18);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(269, 514);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnFault);
            this.tabPage2.Controls.Add(this.tabControl4);
            this.tabPage2.Controls.Add(this.tabControl3);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(261, 486);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "字体颜色设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnFault
            // 
            this.btnFault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFault.Location = new System.Drawing.Point(172, 458);
            this.btnFault.Name = "btnFault";
            this.btnFault.Size = new System.Drawing.Size(79, 23);
            this.btnFault.TabIndex = 0;
            this.btnFault.Text = "恢复默认(&F)";
            this.btnFault.UseVisualStyleBackColor = true;
            this.btnFault.Click += new System.EventHandler(this.btnFault_Click);
            // 
            // tabControl4
            // 
            this.tabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl4.Controls.Add(this.tabPage4);
            this.tabControl4.Location = new System.Drawing.Point(6, 228);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(249, 227);
            this.tabControl4.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tbnPriceHeight);
            this.tabPage4.Controls.Add(this.labelQueryImp7);
            this.tabPage4.Controls.Add(this.lblPrcAmount);
            this.tabPage4.Controls.Add(this.lblPrcPrice);
            this.tabPage4.Controls.Add(this.lblPrcSale);
            this.tabPage4.Controls.Add(this.lblPrcBuy);
            this.tabPage4.Controls.Add(this.lblPrcFont);
            this.tabPage4.Controls.Add(this.lblPrcFrmColor);
            this.tabPage4.Controls.Add(this.labelQueryImp15);
            this.tabPage4.Controls.Add(this.labelQueryImp16);
            this.tabPage4.Controls.Add(this.labelQueryImp17);
            this.tabPage4.Controls.Add(this.labelQueryImp18);
            this.tabPage4.Controls.Add(this.labelQueryImp23);
            this.tabPage4.Controls.Add(this.labelQueryImp24);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(241, 199);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "报价窗口";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tbnPriceHeight
            // 
            this.tbnPriceHeight.IntDigit = 13;
            this.tbnPriceHeight.IsFloat = false;
            this.tbnPriceHeight.IsNotInNegative = false;
            this.tbnPriceHeight.IsNotNull = true;
            this.tbnPriceHeight.IsNull = false;
            this.tbnPriceHeight.IsPostCode = false;
            this.tbnPriceHeight.IsTelephone = false;
            this.tbnPriceHeight.Location = new System.Drawing.Point(117, 169);
            this.tbnPriceHeight.MaxLength = 0;
            this.tbnPriceHeight.Name = "tbnPriceHeight";
            this.tbnPriceHeight.Size = new System.Drawing.Size(106, 25);
            this.tbnPriceHeight.TabIndex = 6;
            this.tbnPriceHeight.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "报价窗口行高";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.Location = new System.Drawing.Point(18, 173);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp7.TabIndex = 5;
            this.labelQueryImp7.Text = "报价窗口行高";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrcAmount
            // 
            this.lblPrcAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcAmount.ControlValue = "";
            this.lblPrcAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcAmount.Location = new System.Drawing.Point(117, 143);
            this.lblPrcAmount.Name = "lblPrcAmount";
            this.lblPrcAmount.Size = new System.Drawing.Size(106, 20);
            this.lblPrcAmount.TabIndex = 2;
            this.lblPrcAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcAmount.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcPrice
            // 
            this.lblPrcPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcPrice.ControlValue = "";
            this.lblPrcPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcPrice.Location = new System.Drawing.Point(117, 117);
            this.lblPrcPrice.Name = "lblPrcPrice";
            this.lblPrcPrice.Size = new System.Drawing.Size(106, 20);
            this.lblPrcPrice.TabIndex = 2;
            this.lblPrcPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcPrice.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcSale
            // 
            this.lblPrcSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcSale.ControlValue = "";
            this.lblPrcSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcSale.Location = new System.Drawing.Point(117, 91);
            this.lblPrcSale.Name = "lblPrcSale";
            this.lblPrcSale.Size = new System.Drawing.Size(106, 20);
            this.lblPrcSale.TabIndex = 2;
            this.lblPrcSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcSale.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcBuy
            // 
            this.lblPrcBuy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcBuy.ControlValue = "";
            this.lblPrcBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcBuy.Location = new System.Drawing.Point(117, 65);
            this.lblPrcBuy.Name = "lblPrcBuy";
            this.lblPrcBuy.Size = new System.Drawing.Size(106, 20);
            this.lblPrcBuy.TabIndex = 2;
            this.lblPrcBuy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcBuy.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcFont
            // 
            this.lblPrcFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcFont.ControlValue = "示例";
            this.lblPrcFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcFont.Location = new System.Drawing.Point(117, 13);
            this.lblPrcFont.Name = "lblPrcFont";
            this.lblPrcFont.Size = new System.Drawing.Size(106, 20);
            this.lblPrcFont.TabIndex = 2;
            this.lblPrcFont.Text = "示例";
            this.lblPrcFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrcFont.DoubleClick += new System.EventHandler(this.lblMktFont_DoubleClick);
            // 
            // lblPrcFrmColor
            // 
            this.lblPrcFrmColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcFrmColor.ControlValue = "";
            this.lblPrcFrmColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcFrmColor.Location = new System.Drawing.Point(117, 39);
            this.lblPrcFrmColor.Name = "lblPrcFrmColor";
            this.lblPrcFrmColor.Size = new System.Drawing.Size(106, 20);
            this.lblPrcFrmColor.TabIndex = 2;
            this.lblPrcFrmColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcFrmColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "数量文字颜色";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.Location = new System.Drawing.Point(18, 147);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp15.TabIndex = 2;
            this.labelQueryImp15.Text = "数量文字颜色";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "价格文字颜色";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.Location = new System.Drawing.Point(18, 121);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp16.TabIndex = 2;
            this.labelQueryImp16.Text = "价格文字颜色";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "卖五文字颜色";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.Location = new System.Drawing.Point(18, 95);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp17.TabIndex = 2;
            this.labelQueryImp17.Text = "卖五文字颜色";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "买五文字颜色";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.Location = new System.Drawing.Point(18, 69);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp18.TabIndex = 2;
            this.labelQueryImp18.Text = "买五文字颜色";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp23
            // 
            this.labelQueryImp23.AutoSize = true;
            this.labelQueryImp23.ControlValue = "窗口背景颜色";
            this.labelQueryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp23.Location = new System.Drawing.Point(18, 43);
            this.labelQueryImp23.Name = "labelQueryImp23";
            this.labelQueryImp23.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp23.TabIndex = 2;
            this.labelQueryImp23.Text = "窗口背景颜色";
            this.labelQueryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "报价字体设置";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.Location = new System.Drawing.Point(18, 17);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp24.TabIndex = 0;
            this.labelQueryImp24.Text = "报价字体设置";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Location = new System.Drawing.Point(6, 4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(249, 219);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbnMarketHeight);
            this.tabPage3.Controls.Add(this.labelQueryImp6);
            this.tabPage3.Controls.Add(this.lblMktProdColor);
            this.tabPage3.Controls.Add(this.lblMktDownColor);
            this.tabPage3.Controls.Add(this.lblMktUpColor);
            this.tabPage3.Controls.Add(this.lblMktFontColor);
            this.tabPage3.Controls.Add(this.lblMktFont);
            this.tabPage3.Controls.Add(this.lblMktFrmColor);
            this.tabPage3.Controls.Add(this.labelQueryImp5);
            this.tabPage3.Controls.Add(this.labelQueryImp4);
            this.tabPage3.Controls.Add(this.labelQueryImp3);
            this.tabPage3.Controls.Add(this.labelQueryImp2);
            this.tabPage3.Controls.Add(this.labelQueryImp8);
            this.tabPage3.Controls.Add(this.labelQueryImp1);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(241, 191);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "行情窗口";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbnMarketHeight
            // 
            this.tbnMarketHeight.IntDigit = 13;
            this.tbnMarketHeight.IsFloat = false;
            this.tbnMarketHeight.IsNotInNegative = false;
            this.tbnMarketHeight.IsNotNull = true;
            this.tbnMarketHeight.IsNull = false;
            this.tbnMarketHeight.IsPostCode = false;
            this.tbnMarketHeight.IsTelephone = false;
            this.tbnMarketHeight.Location = new System.Drawing.Point(117, 162);
            this.tbnMarketHeight.MaxLength = 0;
            this.tbnMarketHeight.Name = "tbnMarketHeight";
            this.tbnMarketHeight.Size = new System.Drawing.Size(106, 25);
            this.tbnMarketHeight.TabIndex = 4;
            this.tbnMarketHeight.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "行情窗口行高";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.Location = new System.Drawing.Point(17, 168);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp6.TabIndex = 3;
            this.labelQueryImp6.Text = "行情窗口行高";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMktProdColor
            // 
            this.lblMktProdColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktProdColor.ControlValue = "";
            this.lblMktProdColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktProdColor.Location = new System.Drawing.Point(117, 136);
            this.lblMktProdColor.Name = "lblMktProdColor";
            this.lblMktProdColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktProdColor.TabIndex = 2;
            this.lblMktProdColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktProdColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktDownColor
            // 
            this.lblMktDownColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktDownColor.ControlValue = "";
            this.lblMktDownColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktDownColor.Location = new System.Drawing.Point(117, 110);
            this.lblMktDownColor.Name = "lblMktDownColor";
            this.lblMktDownColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktDownColor.TabIndex = 2;
            this.lblMktDownColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktDownColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktUpColor
            // 
            this.lblMktUpColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktUpColor.ControlValue = "";
            this.lblMktUpColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktUpColor.Location = new System.Drawing.Point(117, 84);
            this.lblMktUpColor.Name = "lblMktUpColor";
            this.lblMktUpColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktUpColor.TabIndex = 2;
            this.lblMktUpColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktUpColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktFontColor
            // 
            this.lblMktFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktFontColor.ControlValue = "";
            this.lblMktFontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktFontColor.Location = new System.Drawing.Point(117, 58);
            this.lblMktFontColor.Name = "lblMktFontColor";
            this.lblMktFontColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktFontColor.TabIndex = 2;
            this.lblMktFontColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktFontColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktFont
            // 
            this.lblMktFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktFont.ControlValue = "示例";
            this.lblMktFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktFont.Location = new System.Drawing.Point(117, 6);
            this.lblMktFont.Name = "lblMktFont";
            this.lblMktFont.Size = new System.Drawing.Size(106, 20);
            this.lblMktFont.TabIndex = 2;
            this.lblMktFont.Text = "示例";
            this.lblMktFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMktFont.DoubleClick += new System.EventHandler(this.lblMktFont_DoubleClick);
            // 
            // lblMktFrmColor
            // 
            this.lblMktFrmColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktFrmColor.ControlValue = "";
            this.lblMktFrmColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktFrmColor.Location = new System.Drawing.Point(117, 32);
            this.lblMktFrmColor.Name = "lblMktFrmColor";
            this.lblMktFrmColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktFrmColor.TabIndex = 2;
            this.lblMktFrmColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktFrmColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "合约代码颜色";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(17, 142);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp5.TabIndex = 2;
            this.labelQueryImp5.Text = "合约代码颜色";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "下跌文字颜色";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(17, 116);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp4.TabIndex = 2;
            this.labelQueryImp4.Text = "下跌文字颜色";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "上涨文字颜色";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(17, 90);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp3.TabIndex = 2;
            this.labelQueryImp3.Text = "上涨文字颜色";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "普通文字颜色";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(17, 64);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp2.TabIndex = 2;
            this.labelQueryImp2.Text = "普通文字颜色";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "窗口背景颜色";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.Location = new System.Drawing.Point(17, 38);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp8.TabIndex = 2;
            this.labelQueryImp8.Text = "窗口背景颜色";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "行情字体设置";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(17, 12);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(97, 15);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "行情字体设置";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(6, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(525, 514);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvSelectedField);
            this.tabPage1.Controls.Add(this.dgvAllField);
            this.tabPage1.Controls.Add(this.labelQueryImp20);
            this.tabPage1.Controls.Add(this.labelQueryImp19);
            this.tabPage1.Controls.Add(this.btnDelAllFont);
            this.tabPage1.Controls.Add(this.btnDelFont);
            this.tabPage1.Controls.Add(this.btnAddFont);
            this.tabPage1.Controls.Add(this.btnAddAllFont);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(517, 486);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "显示行情字段设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvSelectedField
            // 
            this.dgvSelectedField.AllowUserToAddRows = false;
            this.dgvSelectedField.AllowUserToDeleteRows = false;
            this.dgvSelectedField.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvSelectedField.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelectedField.AutoSaveConfig = true;
            this.dgvSelectedField.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectedField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectedField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedField.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectedField.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelectedField.ExcelTableName = "数据列表";
            this.dgvSelectedField.IsDispInvRowColor = true;
            this.dgvSelectedField.IsViewRowNum = true;
            this.dgvSelectedField.LeaveChecked = true;
            this.dgvSelectedField.Location = new System.Drawing.Point(288, 26);
            this.dgvSelectedField.Name = "dgvSelectedField";
            this.dgvSelectedField.ReadOnly = true;
            this.dgvSelectedField.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvSelectedField.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSelectedField.RowTemplate.Height = 23;
            this.dgvSelectedField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedField.Size = new System.Drawing.Size(223, 453);
            this.dgvSelectedField.StartRowNum = 0;
            this.dgvSelectedField.TabIndex = 0;
            this.dgvSelectedField.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedField_CellDoubleClick);
            // 
            // dgvAllField
            // 
            this.dgvAllField.AllowUserToAddRows = false;
            this.dgvAllField.AllowUserToDeleteRows = false;
            this.dgvAllField.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvAllField.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAllField.AutoSaveConfig = true;
            this.dgvAllField.CheckBoxes = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAllField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllField.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllField.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAllField.ExcelTableName = "数据列表";
            this.dgvAllField.IsDispInvRowColor = true;
            this.dgvAllField.IsViewRowNum = true;
            this.dgvAllField.LeaveChecked = true;
            this.dgvAllField.Location = new System.Drawing.Point(6, 26);
            this.dgvAllField.Name = "dgvAllField";
            this.dgvAllField.ReadOnly = true;
            this.dgvAllField.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.dgvAllField.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAllField.RowTemplate.Height = 23;
            this.dgvAllField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllField.Size = new System.Drawing.Size(223, 453);
            this.dgvAllField.StartRowNum = 0;
            this.dgvAllField.TabIndex = 0;
            this.dgvAllField.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllField_CellDoubleClick);
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.ControlValue = "行情窗口显示的字段：";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.Location = new System.Drawing.Point(286, 6);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp20.TabIndex = 2;
            this.labelQueryImp20.Text = "行情窗口显示的字段：";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.BackColor = System.Drawing.Color.Transparent;
            this.labelQueryImp19.ControlValue = "所有字段：";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQueryImp19.Location = new System.Drawing.Point(6, 6);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp19.TabIndex = 2;
            this.labelQueryImp19.Text = "所有字段：";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelAllFont
            // 
            this.btnDelAllFont.Location = new System.Drawing.Point(234, 329);
            this.btnDelAllFont.Name = "btnDelAllFont";
            this.btnDelAllFont.Size = new System.Drawing.Size(45, 23);
            this.btnDelAllFont.TabIndex = 1;
            this.btnDelAllFont.Text = "<<";
            this.btnDelAllFont.UseVisualStyleBackColor = true;
            this.btnDelAllFont.Click += new System.EventHandler(this.btnDelAllFont_Click);
            // 
            // btnDelFont
            // 
            this.btnDelFont.Location = new System.Drawing.Point(234, 300);
            this.btnDelFont.Name = "btnDelFont";
            this.btnDelFont.Size = new System.Drawing.Size(45, 23);
            this.btnDelFont.TabIndex = 1;
            this.btnDelFont.Text = "<";
            this.btnDelFont.UseVisualStyleBackColor = true;
            this.btnDelFont.Click += new System.EventHandler(this.btnDelFont_Click);
            // 
            // btnAddFont
            // 
            this.btnAddFont.Location = new System.Drawing.Point(234, 184);
            this.btnAddFont.Name = "btnAddFont";
            this.btnAddFont.Size = new System.Drawing.Size(45, 23);
            this.btnAddFont.TabIndex = 1;
            this.btnAddFont.Text = ">";
            this.btnAddFont.UseVisualStyleBackColor = true;
            this.btnAddFont.Click += new System.EventHandler(this.btnAddFont_Click);
            // 
            // btnAddAllFont
            // 
            this.btnAddAllFont.Location = new System.Drawing.Point(234, 155);
            this.btnAddAllFont.Name = "btnAddAllFont";
            this.btnAddAllFont.Size = new System.Drawing.Size(45, 23);
            this.btnAddAllFont.TabIndex = 1;
            this.btnAddAllFont.Text = ">>";
            this.btnAddAllFont.UseVisualStyleBackColor = true;
            this.btnAddAllFont.Click += new System.EventHandler(this.btnAddAllFont_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvSelectedColor);
            this.tabPage5.Controls.Add(this.dgvAllColor);
            this.tabPage5.Controls.Add(this.labelQueryImp27);
            this.tabPage5.Controls.Add(this.labelQueryImp28);
            this.tabPage5.Controls.Add(this.btnDelAllColor);
            this.tabPage5.Controls.Add(this.btnDelColor);
            this.tabPage5.Controls.Add(this.btnAddColor);
            this.tabPage5.Controls.Add(this.btnAddAllColor);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(517, 486);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "颜色变化字段设置";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvSelectedColor
            // 
            this.dgvSelectedColor.AllowUserToAddRows = false;
            this.dgvSelectedColor.AllowUserToDeleteRows = false;
            this.dgvSelectedColor.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.dgvSelectedColor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSelectedColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelectedColor.AutoSaveConfig = true;
            this.dgvSelectedColor.CheckBoxes = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectedColor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSelectedColor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedColor.ConfigName = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectedColor.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSelectedColor.ExcelTableName = "数据列表";
            this.dgvSelectedColor.IsDispInvRowColor = true;
            this.dgvSelectedColor.IsViewRowNum = true;
            this.dgvSelectedColor.LeaveChecked = true;
            this.dgvSelectedColor.Location = new System.Drawing.Point(288, 26);
            this.dgvSelectedColor.Name = "dgvSelectedColor";
            this.dgvSelectedColor.ReadOnly = true;
            this.dgvSelectedColor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            this.dgvSelectedColor.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSelectedColor.RowTemplate.Height = 23;
            this.dgvSelectedColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedColor.Size = new System.Drawing.Size(222, 453);
            this.dgvSelectedColor.StartRowNum = 0;
            this.dgvSelectedColor.TabIndex = 3;
            this.dgvSelectedColor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedColor_CellContentClick);
            // 
            // dgvAllColor
            // 
            this.dgvAllColor.AllowUserToAddRows = false;
            this.dgvAllColor.AllowUserToDeleteRows = false;
            this.dgvAllColor.AllowUserToOrderColumns = true;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            this.dgvAllColor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvAllColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvAllColor.AutoSaveConfig = true;
            this.dgvAllColor.CheckBoxes = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllColor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvAllColor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllColor.ConfigName = "";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllColor.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvAllColor.ExcelTableName = "数据列表";
            this.dgvAllColor.IsDispInvRowColor = true;
            this.dgvAllColor.IsViewRowNum = true;
            this.dgvAllColor.LeaveChecked = true;
            this.dgvAllColor.Location = new System.Drawing.Point(6, 26);
            this.dgvAllColor.Name = "dgvAllColor";
            this.dgvAllColor.ReadOnly = true;
            this.dgvAllColor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            this.dgvAllColor.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvAllColor.RowTemplate.Height = 23;
            this.dgvAllColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllColor.Size = new System.Drawing.Size(222, 453);
            this.dgvAllColor.StartRowNum = 0;
            this.dgvAllColor.TabIndex = 4;
            this.dgvAllColor.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllColor_CellContentClick);
            // 
            // labelQueryImp27
            // 
            this.labelQueryImp27.ControlValue = "应用颜色变化的字段：";
            this.labelQueryImp27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp27.Location = new System.Drawing.Point(286, 6);
            this.labelQueryImp27.Name = "labelQueryImp27";
            this.labelQueryImp27.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp27.TabIndex = 10;
            this.labelQueryImp27.Text = "应用颜色变化的字段：";
            this.labelQueryImp27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp28
            // 
            this.labelQueryImp28.BackColor = System.Drawing.Color.Transparent;
            this.labelQueryImp28.ControlValue = "所有字段：";
            this.labelQueryImp28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQueryImp28.Location = new System.Drawing.Point(6, 6);
            this.labelQueryImp28.Name = "labelQueryImp28";
            this.labelQueryImp28.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp28.TabIndex = 9;
            this.labelQueryImp28.Text = "所有字段：";
            this.labelQueryImp28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelAllColor
            // 
            this.btnDelAllColor.Location = new System.Drawing.Point(235, 329);
            this.btnDelAllColor.Name = "btnDelAllColor";
            this.btnDelAllColor.Size = new System.Drawing.Size(44, 23);
            this.btnDelAllColor.TabIndex = 7;
            this.btnDelAllColor.Text = "<<";
            this.btnDelAllColor.UseVisualStyleBackColor = true;
            this.btnDelAllColor.Click += new System.EventHandler(this.btnDelAllColor_Click);
            // 
            // btnDelColor
            // 
            this.btnDelColor.Location = new System.Drawing.Point(235, 300);
            this.btnDelColor.Name = "btnDelColor";
            this.btnDelColor.Size = new System.Drawing.Size(44, 23);
            this.btnDelColor.TabIndex = 8;
            this.btnDelColor.Text = "<";
            this.btnDelColor.UseVisualStyleBackColor = true;
            this.btnDelColor.Click += new System.EventHandler(this.btnDelColor_Click);
            // 
            // btnAddColor
            // 
            this.btnAddColor.Location = new System.Drawing.Point(235, 184);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(44, 23);
            this.btnAddColor.TabIndex = 5;
            this.btnAddColor.Text = ">";
            this.btnAddColor.UseVisualStyleBackColor = true;
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            // 
            // btnAddAllColor
            // 
            this.btnAddAllColor.Location = new System.Drawing.Point(235, 155);
            this.btnAddAllColor.Name = "btnAddAllColor";
            this.btnAddAllColor.Size = new System.Drawing.Size(44, 23);
            this.btnAddAllColor.TabIndex = 6;
            this.btnAddAllColor.Text = ">>";
            this.btnAddAllColor.UseVisualStyleBackColor = true;
            this.btnAddAllColor.Click += new System.EventHandler(this.btnAddAllColor_Click);
            // 
            // FrmCfgMarket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(832, 600);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCfgMarket";
            this.Text = "设置显示行情字段";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllField)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColor)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion		
	}
}
