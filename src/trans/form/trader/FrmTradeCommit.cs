/*
 * A popup order-entry form: it shows the logged-in account's funds, storage and positions, helps
 * the user pick a product, direction, price and amount, and sends the order. The constructor fills
 * the product list, and the Shown handler fills the account panel from the cached Global.GRSP1020
 * response, which is produced by GetCustInfo. Choosing a product updates the limit prices, storage
 * and position labels. Choosing a direction presets the price and, through ShowMax and
 * CalculateMax, the largest affordable amount from the cached fare tables. The refresh button
 * re-runs the account query on a worker thread behind a modal waiting dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
 
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans.form.system;
using veldadex.broadcast.bcmsg;

namespace veldadex.trans.form.trader
{
	/// <summary>
	/// FrmTradeCommit.
	/// </summary>
	public class FrmTradeCommit : PopupForm
	{			
		/// <summary>
		/// 拉合约代码出现的事件
		/// </summary>
		private string sProdCode;

		/// <summary>
		/// 拉交易方向出现的事件
		/// </summary>
		private string sExchCode;

		/// <summary>
		/// 拉出现的价格
		/// </summary>
		private decimal dPrice;

		/// <summary>
		/// 存储客户信息
		/// </summary>		
		private veldadex.trans.msg.req.ReqT1020 m_reqT1020 = null;
		/// <summary>
		/// 查询客户资料应答
		/// </summary>		
		private veldadex.trans.msg.rsp.RspT1020 m_rspT1020 = null;

		/// <summary>
		/// 保存查询的仓单库存信息
		/// </summary>
		private ArrayList m_alStorInfo = null;

		/// <summary>
		/// 保存查询的远期现货多空持仓信息
		/// </summary>
		private ArrayList m_alForwardPosi = null;

		/// <summary>
		/// 保存查询的延期现货多空持仓信息
		/// </summary>
		private ArrayList m_alDeferPosi = null;

		/// <summary>
		/// 保存当前组件获取焦点时是否出现快捷菜单
		/// </summary>		
		private bool FocusOpen = true;

		GroupBoxGold groupBoxGold1;										
		LabelQueryImp labelQueryImp9;					
		LabelQueryImp labDownPrice;
		LabelQueryImp labUpPrice;
		LabelQueryImp labelQueryImp6;
		ComboBoxChar cmbProdCode;
		ComboBoxChar cmbExchCode;
		TextBoxNumber txtPrice;
		TextBoxNumber txtAmount;
		LabelQueryImp labelQueryImp2;
		LabelQueryImp labelQueryImp3;
		LabelQueryImp labelQueryImp4;
		LabelQueryImp labelQueryImp5;
		GroupBoxGold groupBoxGold2;
		ButtonGold btnClose;
		ButtonGold btnCommit;
		GroupBoxGold groupBoxGold3;
		System.Windows.Forms.Label label1;
		LabelQueryImp labelQueryImp10;
		LabelQueryImp labelQueryImp8;
		LabelQueryImp labelQueryImp7;
		LabelQueryImp labCanUsePosi;
		LabelQueryImp labCanUseStor;
		LabelQueryImp labCanUseFund;
		LabelQueryImp labSurplusFund;
		LabelQueryImp labSurplus;
		LabelQueryImp labCustAbbr;
		LabelQueryImp labAcctNo;
		LabelQueryImp labelQueryImp31;
		LabelQueryImp labelQueryImp33;
		LabelQueryImp labelQueryImp34;
		LabelQueryImp labelQueryImp35;
		/// <summary>
		/// Replaced by a new request and response on every confirmed commit, so they only describe
		/// the most recent order sent.
		/// </summary>
		ReqP4001 m_reqP4001 = null;
		RspP4001 m_rspP4001 = null;
		private ButtonGold btnRefrush;
		private ButtonGold btnStorProd;
		private LabelQueryImp lbRight;
		private LabelQueryImp lbLeft;
		private LabelQueryImp lbMax;
		/// <summary>
		/// One waiting dialog is shared by btnRefrush_Click, which shows it, and the worker's
		/// SetCustInfo(), which closes it.
		/// </summary>
		FrmWaiting frm = new FrmWaiting();
		System.Threading.Thread thread = null;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first because AddProdCodeInfo and ClearForm use
		/// cmbProdCode, which it creates; ClearForm then undoes any selection made while items were
		/// added.
		/// </summary>
		public FrmTradeCommit()
		{			
			InitializeComponent();
			
			AddProdCodeInfo();
			ClearForm();
			Shown +=new EventHandler(FrmTradeCommit_Shown);

			BackColor = Global.GBackColor;
		}

		/// <summary>
		/// 将合约代码及编码加入到合约控件中
		/// </summary>
		private void AddProdCodeInfo()
		{
			ArrayListMsg alm = new ArrayListMsg();
			string sProdCode,sIsFlag;
			//根据仓库实时行情所定义的合约与后台实际是配置的合约方案来交叉筛选
			foreach(ArrayListMsg item in Global.GAlmProdCodeStor )
			{
				// Column 0 is the product code and column 1 the flag; only rows flagged "1" are
				// listed, with the code used as both value and text.
				sProdCode = item[0].ToString();
				sIsFlag = item[1].ToString();
				if ("1".Equals(sIsFlag))
				{
					cmbProdCode.AddItem(sProdCode,sProdCode);
				}
			}
		}
		
		/// <summary>
		/// 对于窗体首次显示时，出现合约代码的菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmTradeCommit_Shown(object sender, EventArgs e)
		{			
			// The account labels are cleared first, so they stay blank if there is no cached
			// response to show.
			labAcctNo.Text = string.Empty;
			labCustAbbr.Text = string.Empty;
			labSurplus.Text = string.Empty;
			labSurplusFund.Text = string.Empty;
			labCanUseFund.Text = string.Empty;
			labCanUsePosi.Text = string.Empty;
			labCanUseStor.Text = string.Empty;
			// With false no query is sent: the cached Global.GRSP1020 is shown if present, and
			// nothing happens when it is null.
			SetCustInfo(false);
			// Called directly to fill label1 with the shortcut-key hints; the handler ignores its
			// arguments, so null is passed.
			cmbProdCode_Enter(null,null);

			if(cmbProdCode.Items.Count >0){
				// Applies the product, direction and price stored by the public Set_CurrProd; if
				// that selects no product, the first product is chosen instead.
				Set_CurrProd();
				if(cmbProdCode.SelectedIndex<0)cmbProdCode.SelectedIndex=0;
			}
			cmbProdCode.Focus();
			// The designer creates both combos as DropDownList; from here on they show an editable
			// text box.
			cmbProdCode.DropDownStyle = ComboBoxStyle.DropDown;
			cmbExchCode.DropDownStyle = ComboBoxStyle.DropDown;
			// The fare tables are loaded once and kept in Global; if the query fails they stay
			// null and the next showing tries again.
			if(Global.ALM_B_FARE ==null || Global.ALM_M_FARE == null)GetCustFareModel();
			lbLeft.Visible = false;
			lbMax.Visible = false;
			lbRight.Visible = false;
		}

		private void ShowForm()
		{
			base.Show();
		}

		/// <summary>
		/// 初始化下拉菜单
		/// </summary>
		private void ClearForm()
		{
			// Nulling the three cached lists makes GetStorInfo, GetForwardPosiInfo and
			// GetDeferPosiInfo return null until SetCustInfo fills them again.
			cmbProdCode.SelectedIndex = -1;
			cmbExchCode.SelectedIndex = -1;
			
			txtAmount.Text = "";
			txtPrice.Text = "";
			labUpPrice.Text = "";
			labDownPrice.Text = "";
			m_alStorInfo = null;
			m_alForwardPosi = null;
			m_alDeferPosi = null;
		}

		/// <summary>
		/// 通过合约代码在客户自身所关联的合约中显示出客户信息
		/// </summary>
		/// <param name="v_sProdCode">合约代码</param>
		public void DispCustInfoByProdCode(string v_sProdCode)
		{
			ProdCode prodCode = DBCache.GetProdCodeInfo(v_sProdCode);
			// An unknown product leaves every label as it was.
			if (prodCode == null)
				return;
			TransUtil.SetExchCodeByMarketID(cmbExchCode,prodCode.market_id);
			BcMsgInstQuotation  allInQuotation= Global.GHtInstQuotation[v_sProdCode] as BcMsgInstQuotation;
			// With no quotation for the product, the limit-price labels keep their previous text.
			if(allInQuotation != null)
			{
				//指定合约涨停、跌停的报价
				labUpPrice.Text   = allInQuotation.highLimit.ToString();
				labDownPrice.Text = allInQuotation.lowLimit.ToString();
			}
			
			labCanUsePosi.Text = "";
			labCanUseStor.Text = "";
			// Storage is shown for market "00", and for market "01" only when variety_type is "3".
			if ("00".Equals(prodCode.market_id)  || ("01"== prodCode.market_id && "3" == prodCode.variety_type))
			{
				//由查询所得到的信息从HashTable中提取合约信息
				RspT1020 v_rspT1020 = GetStorInfo(v_sProdCode);
				//根据提取的合约代码在合约控件中提取相应合约信息所拥有的额可用库存量
				if (v_rspT1020 !=null && v_rspT1020.s_can_use_amt.Trim() != string.Empty)
				{
					//从服务器端提取的可用单位是以克作为单位计数，而客户端是以千克作为单位进行计数，
					//所以, 以千克作为显示单位，需要除以1000
					double dStorAmt =double.Parse(v_rspT1020.s_can_use_amt)/1000;
                    // Example: an s_can_use_amt of "2500" gives 2.5 and the label "2.5 千克".
                    labCanUseStor.Text = dStorAmt.ToString() + " 千克";
				}
				else //如果为null 值或者没有获取到
				{
					labCanUseStor.Text = "0 千克";
				}
			}
			//对于中远期
			if ("01".Equals(prodCode.market_id))
			{
				// Long and short default to "0" when there is no matching row or a field is blank,
				// e.g. "多:5   空:0".
				string v_iLong = "0";
				string v_iShort = "0";
				//由查询所得到的信息从HashTable中提取合约信息
				RspT1020 v_rspT1020 = GetForwardPosiInfo(v_sProdCode);
				if(v_rspT1020 !=null)
				{
					if (v_rspT1020.t5_can_use_long.Trim() != string.Empty)
						v_iLong = v_rspT1020.t5_can_use_long;
					if (v_rspT1020.t5_can_use_short.Trim() != string.Empty)
						v_iShort = v_rspT1020.t5_can_use_short;
				}
				labCanUsePosi.Text = "多:" + v_iLong + "   空:" + v_iShort;
			}
			//对于延期
			if("02".Equals(prodCode.market_id))
			{
				string v_iLong = "0";
				string v_iShort = "0";
				//由查询所得到的信息从HashTable中提取合约信息				
				RspT1020 v_rspT1020 = GetDeferPosiInfo(v_sProdCode);
				if (v_rspT1020 != null)
				{
					if(v_rspT1020.td_can_use_long.Trim() != string.Empty)
						v_iLong = v_rspT1020.td_can_use_long;
					if(v_rspT1020.td_can_use_short.Trim() != string.Empty)
					v_iShort = v_rspT1020.td_can_use_short;
				}
				labCanUsePosi.Text = "多:" + v_iLong + "   空:" + v_iShort;
			}
		}

		/// <summary>
		/// 提取当前合约所拥有的仓单库存信息
		/// </summary>
		/// <param name="v_sProdCode">合约代码</param>
		/// <returns>RspT1020对象</returns>
		private RspT1020 GetStorInfo(string v_sProdCode)
		{
			// Rows are matched by variety_id, not by product code, so all products of one variety
			// share the first matching storage row.
			if (v_sProdCode != null && m_alStorInfo != null) 
			{
				ProdCode prodCode = DBCache.GetProdCodeInfo(v_sProdCode);
				if (prodCode != null)
				{
					foreach (RspT1020 item in m_alStorInfo)
					{
						if (item.s_variety_id.Equals(prodCode.variety_id))
						{
							return item;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 提取当前远期合约的多空持仓信息
		/// </summary>
		/// <param name="v_sProdCode">合约代码</param>
		/// <returns>返回的对象RspT1020对象</returns>
		private RspT1020 GetForwardPosiInfo(string v_sProdCode)
		{
			// Returns the first row whose t5_prod_code equals the code exactly; GetDeferPosiInfo
			// below does the same with td_prod_code.
			if (v_sProdCode != null && m_alForwardPosi != null) 
			{
				foreach (RspT1020 item in m_alForwardPosi)
				{
					if (item.t5_prod_code.Equals(v_sProdCode))
					{
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 提取当前延期合约的多空持仓信息
		/// </summary>
		/// <param name="v_sProdCode">合约代码</param>
		/// <returns>返回的对象RspT1020对象</returns>
		private RspT1020 GetDeferPosiInfo(string v_sProdCode)
		{
			if (v_sProdCode != null && m_alDeferPosi != null)
			{
				foreach (RspT1020 item in m_alDeferPosi) 
				{
					if (item.td_prod_code.Equals(v_sProdCode)) 
					{
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 获取客户的信息资料
		/// </summary>
		/// <param name="new_flag"><code>true</code> 表示是新查询 <code>false</code></param>
		public void SetCustInfo(bool new_flag)
		{
			// It runs on the UI thread when called from the Shown handler and on a worker thread
			// when called from the refresh button. The lists are set on the calling thread, and
			// the labels are then updated through Invoke on the UI thread.
			RspT1020 v_RspT1020 = GetCustInfo(new_flag);
			if (v_RspT1020 != null)
			{
				//判断返回信息是否正确
				if (MsgUtil.CheckRspCode(v_RspT1020))
				{
					//提取客户的仓单库存、远期及延期持仓信息
					m_alStorInfo = v_RspT1020.hlm_stor_info.ToArrayList(v_RspT1020.GetType());
					m_alForwardPosi = v_RspT1020.htm_t5_info.ToArrayList(v_RspT1020.GetType());
					m_alDeferPosi = v_RspT1020.htm_td_info.ToArrayList(v_RspT1020.GetType());
					this.Invoke(new SetCustInfoByNormalDelegate(SetCustInfoByNormal),new Object[] { v_RspT1020});
				}				
			}
		}

		/// <summary>
		/// 用户查询功能函数
		/// </summary>
		/// <param name="IsNew">真代表查询，否则返回已有的</param>
		/// <returns>RspT1020</returns>
		private RspT1020 GetCustInfo(bool IsNew)
		{
			// With IsNew false nothing is sent, and the shared Global.GRSP1020 is returned as it
			// is, which may be null.
			if (IsNew)
			{
				m_reqT1020 = new ReqT1020();
				m_rspT1020 = new RspT1020();

				// Asks for customer data, funds, storage, forward and deferred positions and
				// surplus in one request for the logged-in user.
				m_reqT1020.oper_flag 		= (int)T1020_OperFlag.NORMAL;
				m_reqT1020.acct_no 			= Global.GReqHead.user_id;
				m_reqT1020.qry_cust_info 	= ((int)T1020_QryCustInfo.YES).ToString();
				m_reqT1020.qry_fund 		= ((int)T1020_QryFund.YES).ToString();
				m_reqT1020.qry_storage 		= ((int)T1020_QryStorage.YES).ToString();
				m_reqT1020.qry_forward 		= ((int)T1020_QryForward.YES).ToString();
				m_reqT1020.qry_defer 		= ((int)T1020_QryDefer.YES).ToString();
                m_reqT1020.qry_surplus = ((int)T1020_QrySurplus.YES).ToString();				
				MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);
				// The global cache is replaced only on success; after a failed query the previous
				// global response is still returned.
				if (MsgUtil.CheckRspCode(m_rspT1020))
				{
					Global.GRSP1020 = m_rspT1020;
				}
			}
			return Global.GRSP1020;
		}

		private delegate void SetCustInfoByNormalDelegate(RspT1020 v_RspT1020);

		/// <summary>
		/// 客户信息显示处理函数
		/// </summary>
		/// <param name="v_RspT1020"></param>
		public void SetCustInfoByNormal(RspT1020 v_RspT1020)
		{			
			// Both values are parsed without checks, so a blank or non-numeric field throws here.
			double r_surplus = double.Parse(v_RspT1020.r_surplus);
			double f_can_use_bal = double.Parse(v_RspT1020.f_can_use_bal);
			//扣除浮动亏损后的可用资金
			double f_can_user_diff = f_can_use_bal;
			// A loss reduces the usable funds and a profit is ignored. Example: a balance of 10000
			// and a surplus of -1500 give 8500; a surplus of +1500 leaves 10000.
			if (r_surplus < 0) 
				f_can_user_diff = f_can_use_bal + r_surplus;

			if(v_RspT1020.c_trans_check_info.Length >0)label1.Text = "交易验证信息:"+v_RspT1020.c_trans_check_info;

			labAcctNo.Text = Global.GReqHead.user_id;
			labCustAbbr.Text = DBCache.GetCustAbbr(Global.GReqHead.user_id);
			// Zero or a profit is shown in red and a loss in green.
			if (decimal.Parse(v_RspT1020.r_surplus) >= 0)
			{
				labSurplus.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				labSurplus.ForeColor = System.Drawing.Color.Green;
			}
			labSurplus.Text = QueryFormat.FmtMoney(v_RspT1020.r_surplus);
			labSurplusFund.Text = QueryFormat.FmtMoney(f_can_user_diff.ToString());
			labCanUseFund.Text = QueryFormat.FmtMoney(v_RspT1020.f_can_use_bal);
            
			// The direction index is saved before DispCustInfoByProdCode runs and put back
			// afterwards, so a refresh keeps the direction the user had chosen.
			int idx = -1;
			if(cmbExchCode.SelectedIndex > -1)
				idx = cmbExchCode.SelectedIndex;

			if(cmbProdCode.SelectedIndex > -1)
			DispCustInfoByProdCode(cmbProdCode.SelectedItemValue.ToString());
			cmbExchCode.SelectedIndex = idx;
		}

		/// <summary>
		/// 点击合约代码时出现的列表信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbProdCode_Enter(object sender, EventArgs e)
		{			
			// Items 0 to 8 get the keys "1" to "9". From index 9 the key is 'W'+(i+1): i=9 gives
			// 'a' and i=10 gives 'b', which matches the mapping in cmbProdCode_KeyPress.
			string sTemp = "";
			string sInc  = "";
			for(int i = 0;i<cmbProdCode.Items.Count;i++)
			{
				ComboBoxCharItem item = (ComboBoxCharItem)cmbProdCode.Items[i];
				if(i<9) sTemp  += "  "+(i+1) +":"+item.ItemValue;
				else   sTemp   += "  " + (char)('W'+(i+1)) + ":" + item.ItemValue;
			}			
			label1.Text = sTemp.Trim();

		}

		/// <summary>
		/// 选中一条合约时，发生的事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The product text is used as the code, which works because AddProdCodeInfo stores
			// each code as both text and value. Direction, price, amount and the maximum hint are
			// reset so they never belong to the previous product.
			if(cmbProdCode.SelectedIndex != -1)
			{
				DispCustInfoByProdCode(cmbProdCode.Text);
				Global.GTransManager.Refush_MarketProd(cmbProdCode.Text);
				cmbExchCode.SelectedIndex = -1;
				cmbExchCode.Text = "";
				txtPrice.Text = "";
				txtAmount.Text = "";
				lbLeft.Visible = false;
				lbMax.Visible = false;
				lbRight.Visible = false;
			}
		}
		
		/// <summary>
		/// 在交易方向控件获得焦点时，弹出的提示信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbExchCode_Enter(object sender, EventArgs e)
		{
			// Each direction is numbered from 1 in list order, the same numbering
			// cmbExchCode_KeyPress uses.
			string sTemp = "";
			for(int i = 0;i<cmbExchCode.Items.Count;i++)
			{
				ComboBoxCharItem item = (ComboBoxCharItem)cmbExchCode.Items[i];
				sTemp   += "  " + (i+1) + ":" + item.ItemText	;
			}			
			label1.Text = sTemp.Trim();
		}
		private void cmbProdCode_Leave(object sender, EventArgs e)
		{
			// The designer wires this handler to the Leave event of both combos, so leaving either
			// one clears the hints.
			label1.Text = "";
		}

		private void cmbProdCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// '1' to '9' select items 1 to 9, and 'a' to 'z' select items 10 to 35; for example
			// 'c' gives 10+2=12, which is SelectedIndex 11. Keys beyond the item count are
			// ignored.
			if(e.KeyChar>='1'&&e.KeyChar<='9' || e.KeyChar >= 'a' && e.KeyChar <= 'z')
			{
				int idx = e.KeyChar;
				if (idx >= 49 && idx <= 57)
				{
					idx = Int16.Parse(((char)idx).ToString());
				}
				else
				{					
					idx = 10 + (idx - 97);
				}
				
				if( idx <=cmbProdCode.Items.Count) 
				{
					cmbProdCode.SelectedIndex = idx-1;
				}
			}
			// Every key press is swallowed, so typing never edits the combo text; uppercase
			// letters and other keys do nothing.
			e.KeyChar='\0';
		}

		private void cmbProdCode_KeyUp(object sender, KeyEventArgs e)
		{
			// After btnCommit_Click sets FocusOpen to false, the next Return key-up does not move
			// focus; the flag is then set back to true.
			if (e.KeyCode == Keys.Return&&FocusOpen == true) 
			{
				cmbExchCode.Focus();	
			}
			FocusOpen = true;
		}

		private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar>='1'&&e.KeyChar<='9')
			{
				// Only '1' to '9' are mapped, so at most nine directions can be picked from the
				// keyboard.
				short idx = Int16.Parse(""+e.KeyChar);
				if(idx <=cmbExchCode.Items.Count) cmbExchCode.SelectedIndex = idx-1;
			}
			e.KeyChar='\0';
		}

		private void cmbExchCode_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return&&FocusOpen == true ) 
			{
				// When the price box is disabled, the Focus call that follows has no effect, so
				// the amount box keeps focus.
				if(!txtPrice.Enabled) txtAmount.Focus();
				txtPrice.Focus();
			}
			FocusOpen = true;
		}

		private void btnCommit_Click(object sender, EventArgs e)
		{
			// Blocks the next Return key-up handler from moving focus, so the field focused below
			// after a failed check stays focused.
			FocusOpen = false;
			if (cmbProdCode.SelectedIndex == -1)
			{
				// The checks run in the same order as the fields: product, direction, price (only
				// when enabled), then amount, and the first failure focuses its field.
				CommUtil.ShowInfoMsg("请选择合约代码！");
				cmbProdCode.Focus();
			}
			else if (cmbExchCode.SelectedIndex == -1)
			{
				CommUtil.ShowInfoMsg("请选择交易方向！");
				cmbExchCode.Focus();
			}
			//判断是否委托价格、委托量已经填充			
			else if (txtPrice.Text.Length <= 0&&txtPrice.Enabled == true)
			{				
				CommUtil.ShowInfoMsg("请输入委托价格！");
				txtPrice.Focus();
			}
			else if (txtAmount.Text.Length <= 0&&txtAmount.Enabled == true)
			{
				CommUtil.ShowInfoMsg("请输入委托数量！");
				txtAmount.Focus();
			}
			else
			{				
				m_reqP4001 = new ReqP4001();
				m_rspP4001 = new RspP4001();
				string s = "";
				s = "合约代码：" + cmbProdCode.Text + 
					"    \n\n交易方向：" + cmbExchCode.Text +
					"     \n\n委托数量：" + txtAmount.Text +
					"       \n\n\n确定要进行交易吗?";

				// The price line is added to the confirmation text only when a price is entered.
				if (txtPrice.Enabled == true)
				{
					s = "合约代码：" + cmbProdCode.Text + 
						"    \n\n交易方向：" + cmbExchCode.Text +
						"     \n\n委托价格：" + txtPrice.Text +
						"        \n\n委托数量：" + txtAmount.Text +
						"       \n\n\n确定要进行交易吗?";
				}
				
				DialogResult DR = CommUtil.ShowYesNoMsg(s);	
				if (DR == DialogResult.Yes) 			
				{
					string v_ExchCode_T = cmbExchCode.SelectedItemValue;
					// The request class is found by name from the selected direction value. For
					// example, "4011" gives veldadex.trans.msg.req.ReqT4011. Every direction value
					// must therefore have a matching ReqT class that derives from ReqP4001.
					// Type.GetType with a name that is not assembly-qualified searches only the
					// calling assembly and mscorlib.
					string v_ReqName = "veldadex.trans.msg.req.ReqT" + v_ExchCode_T;
					Type v_ReqType = Type.GetType(v_ReqName);
					m_reqP4001 = (ReqP4001)Activator.CreateInstance(v_ReqType);
					m_rspP4001 = new RspP4001();
					// If the product is not in the cache, prod_code is left unset on the request.
					ProdCode prodCode = DBCache.GetProdCodeInfo (cmbProdCode.Text);
					m_reqP4001.acct_no = Global.GReqHead.user_id;
					m_reqP4001.cust_id = Global.GReqHead.user_id;
					m_reqP4001.client_serial_no =TransUtil.GetClientSerialNo(m_reqP4001.acct_no);
					if (prodCode != null)
					{
						m_reqP4001.prod_code = prodCode.prod_code;
					}
					if (txtPrice.Enabled == true)
					{
						m_reqP4001.entr_price = double.Parse(txtPrice.Text);
					}
					else
					{						
						// Directions with a disabled price box send a price of 0.
						m_reqP4001.entr_price = 0;
					}
					// The amount is parsed as an int; the box is set for integers of up to 9
					// digits.
					m_reqP4001.entr_amount = int.Parse(txtAmount.Text);

					MsgUtil.TransForNormal(m_reqP4001, m_rspP4001);

					// On success price and amount are cleared for the next order; on failure they
					// are kept for correction.
					if (MsgUtil.CheckRspCode(m_rspP4001)) 
					{
						txtPrice.Text="";
						txtAmount.Text="";
                        CommUtil.ShowInfoMsg("报单已发送！请稍后点击刷新按钮查看信息...");
					}
					cmbProdCode.Focus();
					FocusOpen = true;
				}
			}			
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
        
		private void Entry_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}		

		private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			//获取最新的合约卖出一档价格显示在交易界面中
			BcMsgInstQuotation bcInst = (BcMsgInstQuotation )Global.GHtInstQuotation[ cmbProdCode.Text];
			if(bcInst!= null)
			{
				ProdCode[]   prodCodes = DBCache.GetProdCode(false);
				for(int i=0;i<prodCodes.Length;i++)
				{
					if(prodCodes[i].prod_code.Equals(cmbProdCode.Text))
					{
						// Market "00" takes the last price. Other markets take ask1 for a buy and
						// bid1 for a sell, as decided by TransUtil.GetProdBS, and leave the price
						// blank when that quote is not above zero.
						if(prodCodes[i].market_id.Equals("00"))//现货，取现货价
                        {
                            txtPrice.Text = bcInst.last.ToString();
                        }
						else
						{
							//买方向，取卖一档价格
							if(TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b"))
							{
								if (bcInst.ask1 > 0) txtPrice.Text = bcInst.ask1.ToString();
								else txtPrice.Text = "";
							}
								//卖方向，取买一档价格
							else if(TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))
							{
								if (bcInst.bid1 > 0) txtPrice.Text = bcInst.bid1.ToString();
								else txtPrice.Text = "";
							}
							else txtPrice.Text = "";
						}
					}
				}
			}

            // A substring test on this comma-joined list; matching directions take no price, so
            // the box is disabled and cleared and the maximum hint is hidden.
            string arr = "4045,4046,4047,4048";

            if (arr.IndexOf(cmbExchCode.SelectedItemValue) > -1)
			{
				txtPrice.Enabled = false;
				txtAmount.Text = "";
				txtPrice.Text = "";
				lbLeft.Visible = false;
				lbMax.Visible = false;
				lbRight.Visible = false;
			}
			else
			{
				txtPrice.Enabled = true;
				ShowMax();
			}
		}  

		private void btnRefrush_Click(object sender, EventArgs e)
		{
			// Any earlier worker is stopped before a new one starts. ShowDialog blocks here but
			// keeps pumping messages, so the worker's Invoke calls still run on the UI thread
			// until it closes the dialog.
			if (thread != null)
			{
				thread.Abort();
				thread.Join();
			}

			thread = new Thread(SetCustInfo);
			thread.Start();

			frm.ShowDialog();
		}

		private void SetCustInfo()
		{
			this.SetCustInfo(true);
			// The dialog belongs to the UI thread, so it is closed through Invoke.
			this.Invoke(new MethodInvoker(frm.Close));
			if (thread != null) 
			{
				thread.Abort();
				thread.Join();
			}
		}

		private void btnStorProd_Click(object sender, EventArgs e)
		{
			FrmCfgProdCode fr = new FrmCfgProdCode();
			fr.ShowDialog();
		}

		private void txtPrice_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return&&FocusOpen == true ) 
			{
				txtAmount.Focus();	
			}

			FocusOpen = true;
		}

		private void txtAmount_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return&&FocusOpen == true ) 
			{
				btnCommit.Focus();	
			}

			FocusOpen = true;
		}

		/// <summary>
		/// 当鼠标点击行情界面时，设置客户端当前选中的商品等信息
		/// </summary>
		/// <param name="vs_ProdCode"></param>
		/// <param name="vs_ExchCode"></param>
		/// <param name="vd_Price"></param>
		public void Set_CurrProd(string vs_ProdCode,string vs_ExchCode,decimal vd_Price)
		{
			// Only stores the values; they are applied by Set_CurrProd() in the Shown handler, so
			// this must be called before the form is first shown.
			sProdCode = vs_ProdCode;
			sExchCode = vs_ExchCode;
			dPrice = vd_Price;
		}

		/// <summary>
		/// 根据保存的商品信息，选择合约
		/// </summary>
		private void Set_CurrProd()
		{
			cmbProdCode.SelectedItemValue = sProdCode;
			cmbExchCode.SelectedItemValue = sExchCode;
			// The price is filled only for a price above zero.
			if(dPrice>0)txtPrice.Text = dPrice.ToString();
		}

		/// <summary>
		/// Any failure in the steps below, such as an unparsable price, an unknown product or a
		/// null Global.GRSP1020, is caught and the three hint labels are blanked.
		/// </summary>
		private void CalculateMax()
		{
			try
			{
				string prod_code = cmbProdCode.SelectedItemValue.Trim();
				ProdCode prodmodel = DBCache.GetProdCodeInfo(prod_code);
				string exch_code = cmbExchCode.SelectedItemValue.Trim();
				double unite = Double.Parse(prodmodel.measure_unit);
				double price = Double.Parse(txtPrice.Text.Trim());
				veldadex.trans.msg.rsp.RspT1020 trade = GetStorInfo(prod_code);
				double can_amount = 0;
				if(trade != null && trade.s_can_use_amt.Trim() != string.Empty) 
				{
					can_amount = Double.Parse(trade.s_can_use_amt);
				}
				// Usable funds minus any loss; a profit is not added. Example: a surplus of -200
				// and a balance of 10000 give 9800.
				double can_bal = ((Double.Parse(Global.GRSP1020.r_surplus)>0?0:Double.Parse(Global.GRSP1020.r_surplus))
					+ Double.Parse(Global.GRSP1020.f_can_use_bal));
				double fare_value = 0;
				// The cost of one unit at the entered price; for "Ag99.9" and "Ag(T+D)" it is
				// divided by 1000.
				double extra = unite * price;
				if(prod_code == "Ag99.9" || prod_code == "Ag(T+D)")
				{
					extra = unite * price / 1000;
				}
				if(prodmodel.market_id == "00")
				{
					int Max = 0;
					// Example buy: a unit of 1 at price 300 with fares of 0.15 and 2 gives 302.15
					// per lot, and 9800/302.15 is truncated to 32.
					if(exch_code == "4011")//买入
					{
						FareInfo fi_m1 = GetMFareValue(prod_code, "101");
						double m_fare = CalculateFare(prod_code, unite, price, fi_m1);
						FareInfo fi_b1 = GetBFareValue(prod_code, "101");
						double b_fare = CalculateFare(prod_code, unite, price, fi_b1);
						if(prod_code == "Pt99.95")
						{
							FareInfo fi_m2 = GetMFareValue(prod_code, "106");
							double m_fare2 = CalculateFare(prod_code, unite, price, fi_m2);
							FareInfo fi_b2 = GetBFareValue(prod_code, "106");
							double b_fare2 = CalculateFare(prod_code, unite, price, fi_b2);

							fare_value = extra + m_fare + b_fare + m_fare2 + b_fare2;
						}
						else
							fare_value = extra + m_fare + b_fare;
						Max =(int)(can_bal / fare_value);
					}
					if(exch_code == "4012")//卖出
					{
						// A sell is limited by storage: a can_amount of 5000 with a unit of 1000
						// gives 5.
						Max = (int)(can_amount / unite);
					}
					if(Max >= 0)
						lbMax.Text = Max.ToString();
					else lbMax.Text = "0";
				}
				else if (prodmodel.market_id == "01")
				{
					int Max = 0;
					// This market only charges fares, with no unit cost: the M and B fares keyed
					// "103" plus the B fare keyed "105".
					FareInfo fi_m1 = GetMFareValue(prod_code, "103");
					double m_fare = CalculateFare(prod_code, unite, price, fi_m1);						
					FareInfo fi_b1 = GetBFareValue(prod_code, "103");
					double b_fare = CalculateFare(prod_code, unite, price, fi_b1);

					FareInfo fi_b2 = GetBFareValue(prod_code, "105");
					double b_fare2 = CalculateFare(prod_code, unite, price, fi_b2);
					
					fare_value = m_fare + b_fare + b_fare2;

					Max = (int)(can_bal / fare_value);
					if(Max >= 0)
						lbMax.Text = Max.ToString();
					else lbMax.Text = "0";
				}
				else if (prodmodel.market_id == "02")
				{
					int Max = 0;
					// "4041" and "4042" charge M and B fares keyed "103" and "105". "4043" and
					// "4044" take the usable long or short deferred position. Any other direction
					// leaves Max at 0.
					if(exch_code == "4041" || exch_code == "4042")//开仓
					{
						FareInfo fi_m1 = GetMFareValue(prod_code, "103");
						double m_fare = CalculateFare(prod_code, unite, price, fi_m1);						
						FareInfo fi_b1 = GetBFareValue(prod_code, "103");
						double b_fare = CalculateFare(prod_code, unite, price, fi_b1);
						
						FareInfo fi_m2 = GetMFareValue(prod_code, "105");
						double m_fare2 = CalculateFare(prod_code, unite, price, fi_m2);
						FareInfo fi_b2 = GetBFareValue(prod_code, "105");
						double b_fare2 = CalculateFare(prod_code, unite, price, fi_b2);
					
						fare_value = m_fare + b_fare + m_fare2 + b_fare2;

						Max = (int)(can_bal / fare_value);
					}
					else if(exch_code == "4043" || exch_code == "4044")//平仓
					{
						RspT1020 rspT1020 = GetDeferPosiInfo(prod_code);
						if(rspT1020 != null)
						{
							if(exch_code == "4043")//平多仓
							{
								if (rspT1020.td_can_use_long.Trim() != string.Empty)
								{
									Max = Convert.ToInt32(rspT1020.td_can_use_long);
								}
								else
								{
									Max = 0;
								}
							}
							else if(exch_code == "4044")//平空仓
							{
								if (rspT1020.td_can_use_short.Trim() != string.Empty)
								{
									Max = Convert.ToInt32(rspT1020.td_can_use_short);
								}
								else
								{
									Max = 0;
								}
							}
						}
						else
						{
							Max = 0;
						}
					}
                    // A negative result is shown as "0".
                    if (Max >= 0)
                        lbMax.Text = Max.ToString();
                    else lbMax.Text = "0";
				}
			}
			catch{
				lbLeft.Text = "";
				lbMax.Text = "";
				lbRight.Text = "";
			}
		}

		/// <summary>
		/// 计算手续费
		/// </summary>
		/// <param name="prod_code"></param>
		/// <param name="unite"></param>
		/// <param name="price"></param>
		/// <param name="fi"></param>
		/// <returns></returns>
		private double CalculateFare(string prod_code, double unite, double price, FareInfo fi)
		{
			try
			{
				// A missing fare row, a blank value, an unknown mode or a parse error all count as
				// a fare of 0.
				if(fi == null || fi.fare_value.Trim() == string.Empty) return 0;
				double fare_value = Double.Parse(fi.fare_value);
				// Mode "1" is a rate on the traded value; example: 0.0008 × price 5000 × unit 1 =
				// 4, divided by a further 1000 for the two Ag products.
				if(fi.fare_mode_id.Trim() == "1")
				{
					if(prod_code == "Ag99.9" || prod_code == "Ag(T+D)")
					{
						return fare_value * price * unite / 1000;
					}
					else
						return fare_value * price * unite;
				}
				else if(fi.fare_mode_id.Trim() == "2")
				{
					// Mode "2" is charged per unit and mode "3" is a fixed amount per lot.
					return fare_value * unite;
				}
				else if(fi.fare_mode_id.Trim() == "3")
				{
					return fare_value;
				}
				else
					return 0;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// 显示可开张数
		/// </summary>
		private void ShowMax()
		{
			// The hint appears only when an account response is cached and product, direction and
			// price are all set; otherwise all three labels are hidden.
			if (Global.GRSP1020 != null)
			{
				if (cmbProdCode.SelectedIndex > -1 
					&& cmbExchCode.SelectedIndex > -1 
					&& txtPrice.Text.Trim() != string.Empty)
				{
					CalculateMax();
					lbLeft.Visible = true;
					lbMax.Visible = true;
					lbRight.Visible = true;
				}
				else
				{
					lbLeft.Visible = false;
					lbMax.Visible = false;
					lbRight.Visible = false;
				}
			}
			else
			{
				lbLeft.Visible = false;
				lbMax.Visible = false;
				lbRight.Visible = false;
			}
		}

		private void GetCustFareModel()
		{
			// Fetches the logged-in account's two fare lists; on a failed response Global keeps
			// its previous values.
			ReqT2040 reqT2040 = new ReqT2040();
			RspT2040 rspT2040 = new RspT2040();
			reqT2040.oper_flag = (int)T2040_OperFlag.NORMAL;
			reqT2040.acct_no = Global.GReqHead.user_id;										
			MsgUtil.TransForNormal(reqT2040, rspT2040);

			if (MsgUtil.CheckRspCode(rspT2040))
			{
				Global.ALM_B_FARE = rspT2040.alm_b_fare_list;
				Global.ALM_M_FARE = rspT2040.alm_m_fare_list;
			}
		}

		private FareInfo GetMFareValue(string prod_code, string exch_code)
		{
			FareInfo fi = new FareInfo();
			// Scans the M list for the first row whose column 0 is the product and column 2 is the
			// fare key. Columns 4, 5 and 6 hold mode id, name and value. No match returns null,
			// which CalculateFare counts as 0.
			if(Global.ALM_M_FARE != null && Global.ALM_M_FARE.Count > 0)
			{
				for (int i=0;i<Global.ALM_M_FARE.Count;i++)
				{
					ArrayListMsg tarm = (ArrayListMsg)Global.ALM_M_FARE[i];
					if(Convert.ToString(tarm[0]) == prod_code && Convert.ToString(tarm[2]) == exch_code)
					{
						fi.fare_mode_id = Convert.ToString(tarm[4]);
						fi.fare_mode_name = Convert.ToString(tarm[5]);
						fi.fare_value = Convert.ToString(tarm[6]);
						return fi;
					}
				}
			}
			return null;
		}

		private FareInfo GetBFareValue(string prod_code, string exch_code)
		{
			FareInfo fi = new FareInfo();
			// The same lookup as GetMFareValue, run against the B fare list.
			if(Global.ALM_B_FARE != null && Global.ALM_B_FARE.Count > 0)
			{
				for (int i=0;i<Global.ALM_B_FARE.Count;i++)
				{
					ArrayListMsg tarm = (ArrayListMsg)Global.ALM_B_FARE[i];
					if(Convert.ToString(tarm[0]) == prod_code && Convert.ToString(tarm[2]) == exch_code)
					{
						fi.fare_mode_id = Convert.ToString(tarm[4]);
						fi.fare_mode_name = Convert.ToString(tarm[5]);
						fi.fare_value = Convert.ToString(tarm[6]);
						return fi;
					}
				}
			}
			return null;
		}

		private void txtPrice_TextChanged(object sender, EventArgs e)
		{
			// Typing a price recomputes the maximum amount straight away.
			ShowMax();
		}

		private void txtAmount_Enter(object sender, EventArgs e)
		{
			// Entering the amount box recomputes the maximum, so it reflects data refreshed since
			// the price was typed.
			ShowMax();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed, and only on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The designer text in lbMax, the limit-price labels and the account labels is only sample
		/// content; the Shown handler and the update methods replace it at run time.
		/// </summary>
		private void InitializeComponent() {
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lbMax = new veldadex.control.query.LabelQueryImp();
            this.lbRight = new veldadex.control.query.LabelQueryImp();
            this.lbLeft = new veldadex.control.query.LabelQueryImp();
            this.btnStorProd = new veldadex.control.ButtonGold();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.labDownPrice = new veldadex.control.query.LabelQueryImp();
            this.btnCommit = new veldadex.control.ButtonGold();
            this.labUpPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.cmbExchCode = new veldadex.control.ComboBoxChar();
            this.txtPrice = new veldadex.control.TextBoxNumber();
            this.txtAmount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.btnRefrush = new veldadex.control.ButtonGold();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labCanUsePosi = new veldadex.control.query.LabelQueryImp();
            this.labCanUseStor = new veldadex.control.query.LabelQueryImp();
            this.labCanUseFund = new veldadex.control.query.LabelQueryImp();
            this.labSurplusFund = new veldadex.control.query.LabelQueryImp();
            this.labSurplus = new veldadex.control.query.LabelQueryImp();
            this.labCustAbbr = new veldadex.control.query.LabelQueryImp();
            this.labAcctNo = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp31 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp33 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp34 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp35 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.lbMax);
            this.groupBoxGold1.Controls.Add(this.lbRight);
            this.groupBoxGold1.Controls.Add(this.lbLeft);
            this.groupBoxGold1.Controls.Add(this.btnStorProd);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold1.Controls.Add(this.labDownPrice);
            this.groupBoxGold1.Controls.Add(this.btnCommit);
            this.groupBoxGold1.Controls.Add(this.labUpPrice);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold1.Controls.Add(this.cmbProdCode);
            this.groupBoxGold1.Controls.Add(this.cmbExchCode);
            this.groupBoxGold1.Controls.Add(this.txtPrice);
            this.groupBoxGold1.Controls.Add(this.txtAmount);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 7);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(248, 210);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "报单信息";
            // 
            // lbMax
            // 
            this.lbMax.AutoSize = true;
            this.lbMax.ControlValue = "1000";
            this.lbMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMax.ForeColor = System.Drawing.Color.Red;
            this.lbMax.Location = new System.Drawing.Point(179, 135);
            this.lbMax.Name = "lbMax";
            this.lbMax.Size = new System.Drawing.Size(29, 12);
            this.lbMax.TabIndex = 18;
            this.lbMax.Text = "1000";
            this.lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRight
            // 
            this.lbRight.AutoSize = true;
            this.lbRight.ControlValue = "手】";
            this.lbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRight.Location = new System.Drawing.Point(215, 136);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(29, 12);
            this.lbRight.TabIndex = 18;
            this.lbRight.Text = "手】";
            this.lbRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLeft
            // 
            this.lbLeft.AutoSize = true;
            this.lbLeft.ControlValue = "【最多可委托";
            this.lbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLeft.Location = new System.Drawing.Point(99, 136);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(77, 12);
            this.lbLeft.TabIndex = 18;
            this.lbLeft.Text = "【最多可委托";
            this.lbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStorProd
            // 
            this.btnStorProd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorProd.Location = new System.Drawing.Point(214, 21);
            this.btnStorProd.Name = "btnStorProd";
            this.btnStorProd.Size = new System.Drawing.Size(21, 21);
            this.btnStorProd.TabIndex = 2;
            this.btnStorProd.TabStop = false;
            this.btnStorProd.Text = "序";
            this.btnStorProd.UseVisualStyleBackColor = true;
            this.btnStorProd.Click += new System.EventHandler(this.btnStorProd_Click);
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "跌停价：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.Location = new System.Drawing.Point(13, 190);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp9.TabIndex = 12;
            this.labelQueryImp9.Text = "跌停价：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDownPrice
            // 
            this.labDownPrice.AutoSize = true;
            this.labDownPrice.ControlValue = "212.35";
            this.labDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labDownPrice.ForeColor = System.Drawing.Color.Green;
            this.labDownPrice.Location = new System.Drawing.Point(70, 190);
            this.labDownPrice.Name = "labDownPrice";
            this.labDownPrice.Size = new System.Drawing.Size(41, 12);
            this.labDownPrice.TabIndex = 13;
            this.labDownPrice.Text = "212.35";
            this.labDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.Location = new System.Drawing.Point(157, 181);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(75, 23);
            this.btnCommit.TabIndex = 4;
            this.btnCommit.Text = "报 单(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // labUpPrice
            // 
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "212.35";
            this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labUpPrice.ForeColor = System.Drawing.Color.Red;
            this.labUpPrice.Location = new System.Drawing.Point(70, 167);
            this.labUpPrice.Name = "labUpPrice";
            this.labUpPrice.Size = new System.Drawing.Size(41, 12);
            this.labUpPrice.TabIndex = 11;
            this.labUpPrice.Text = "212.35";
            this.labUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "涨停价：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.Location = new System.Drawing.Point(13, 167);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "涨停价：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(106, 21);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(106, 20);
            this.cmbProdCode.TabIndex = 0;
            this.cmbProdCode.TagLabel = "";
            
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            this.cmbProdCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
            this.cmbProdCode.Enter += new System.EventHandler(this.cmbProdCode_Enter);
            this.cmbProdCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProdCode_KeyPress);
            this.cmbProdCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProdCode_KeyUp);
            this.cmbProdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // cmbExchCode
            // 
            this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchCode.FormattingEnabled = true;
            this.cmbExchCode.IsNotNull = false;
            this.cmbExchCode.IsNull = false;
            this.cmbExchCode.Location = new System.Drawing.Point(106, 50);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(131, 20);
            this.cmbExchCode.TabIndex = 1;
            this.cmbExchCode.TagLabel = "";
            
            this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
            this.cmbExchCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
            this.cmbExchCode.Enter += new System.EventHandler(this.cmbExchCode_Enter);
            this.cmbExchCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbExchCode_KeyPress);
            this.cmbExchCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbExchCode_KeyUp);
            this.cmbExchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.IntDigit = 13;
            this.txtPrice.IsFloat = true;
            this.txtPrice.IsNotInNegative = false;
            this.txtPrice.IsNotNull = false;
            this.txtPrice.IsNull = false;
            this.txtPrice.IsPostCode = false;
            this.txtPrice.IsTelephone = false;
            this.txtPrice.Location = new System.Drawing.Point(106, 79);
            this.txtPrice.MaxLength = 16;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(131, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.TagLabel = "";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            this.txtPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyUp);
            // 
            // txtAmount
            // 
            this.txtAmount.IntDigit = 9;
            this.txtAmount.IsFloat = false;
            this.txtAmount.IsNotInNegative = false;
            this.txtAmount.IsNotNull = false;
            this.txtAmount.IsNull = false;
            this.txtAmount.IsPostCode = false;
            this.txtAmount.IsTelephone = false;
            this.txtAmount.Location = new System.Drawing.Point(106, 109);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(131, 21);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TagLabel = "";
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "合约代码：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(29, 26);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 2;
            this.labelQueryImp2.Text = "合约代码：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交易类型：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(29, 56);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 4;
            this.labelQueryImp3.Text = "交易类型：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "委托价格(元)：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(5, 85);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp4.TabIndex = 6;
            this.labelQueryImp4.Text = "委托价格(元)：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "委托数量(手)：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(5, 112);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 8;
            this.labelQueryImp5.Text = "委托数量(手)：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(157, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 220);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(497, 57);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作提示";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(488, 38);
            this.label1.TabIndex = 17;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.btnRefrush);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp10);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold3.Controls.Add(this.labCanUsePosi);
            this.groupBoxGold3.Controls.Add(this.labCanUseStor);
            this.groupBoxGold3.Controls.Add(this.labCanUseFund);
            this.groupBoxGold3.Controls.Add(this.labSurplusFund);
            this.groupBoxGold3.Controls.Add(this.labSurplus);
            this.groupBoxGold3.Controls.Add(this.labCustAbbr);
            this.groupBoxGold3.Controls.Add(this.labAcctNo);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp31);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp33);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp34);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp35);
            this.groupBoxGold3.Controls.Add(this.btnClose);
            this.groupBoxGold3.Location = new System.Drawing.Point(261, 7);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(244, 210);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "客户信息";
            // 
            // btnRefrush
            // 
            this.btnRefrush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrush.Location = new System.Drawing.Point(16, 181);
            this.btnRefrush.Name = "btnRefrush";
            this.btnRefrush.Size = new System.Drawing.Size(75, 23);
            this.btnRefrush.TabIndex = 0;
            this.btnRefrush.Text = "刷新(&R)";
            this.btnRefrush.UseVisualStyleBackColor = true;
            this.btnRefrush.Click += new System.EventHandler(this.btnRefrush_Click);
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "可用仓位";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.Location = new System.Drawing.Point(12, 148);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp10.TabIndex = 35;
            this.labelQueryImp10.Text = "可用仓位";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "可用库存";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.Location = new System.Drawing.Point(12, 127);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp8.TabIndex = 34;
            this.labelQueryImp8.Text = "可用库存";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "可用金额";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.Location = new System.Drawing.Point(12, 106);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp7.TabIndex = 33;
            this.labelQueryImp7.Text = "可用金额";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCanUsePosi
            // 
            this.labCanUsePosi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCanUsePosi.ControlValue = "多: 5    空: 5";
            this.labCanUsePosi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUsePosi.Location = new System.Drawing.Point(104, 146);
            this.labCanUsePosi.Name = "labCanUsePosi";
            this.labCanUsePosi.Size = new System.Drawing.Size(130, 16);
            this.labCanUsePosi.TabIndex = 30;
            this.labCanUsePosi.Text = "多: 5    空: 5";
            this.labCanUsePosi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCanUseStor
            // 
            this.labCanUseStor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCanUseStor.ControlValue = "10 千克";
            this.labCanUseStor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUseStor.Location = new System.Drawing.Point(104, 125);
            this.labCanUseStor.Name = "labCanUseStor";
            this.labCanUseStor.Size = new System.Drawing.Size(130, 16);
            this.labCanUseStor.TabIndex = 29;
            this.labCanUseStor.Text = "10 千克";
            this.labCanUseStor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCanUseFund
            // 
            this.labCanUseFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCanUseFund.ControlValue = "100,000,327.00";
            this.labCanUseFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUseFund.Location = new System.Drawing.Point(104, 104);
            this.labCanUseFund.Name = "labCanUseFund";
            this.labCanUseFund.Size = new System.Drawing.Size(130, 16);
            this.labCanUseFund.TabIndex = 32;
            this.labCanUseFund.Text = "100,000,327.00";
            this.labCanUseFund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSurplusFund
            // 
            this.labSurplusFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSurplusFund.ControlValue = "100,000,327.00";
            this.labSurplusFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labSurplusFund.Location = new System.Drawing.Point(104, 82);
            this.labSurplusFund.Name = "labSurplusFund";
            this.labSurplusFund.Size = new System.Drawing.Size(130, 16);
            this.labSurplusFund.TabIndex = 31;
            this.labSurplusFund.Text = "100,000,327.00";
            this.labSurplusFund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSurplus
            // 
            this.labSurplus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSurplus.ControlValue = "0.00";
            this.labSurplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labSurplus.Location = new System.Drawing.Point(104, 59);
            this.labSurplus.Name = "labSurplus";
            this.labSurplus.Size = new System.Drawing.Size(130, 16);
            this.labSurplus.TabIndex = 26;
            this.labSurplus.Text = "0.00";
            this.labSurplus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustAbbr
            // 
            this.labCustAbbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCustAbbr.ControlValue = "XXX";
            this.labCustAbbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCustAbbr.Location = new System.Drawing.Point(104, 39);
            this.labCustAbbr.Name = "labCustAbbr";
            this.labCustAbbr.Size = new System.Drawing.Size(130, 16);
            this.labCustAbbr.TabIndex = 25;
            this.labCustAbbr.Text = "XXX";
            this.labCustAbbr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAcctNo
            // 
            this.labAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labAcctNo.ControlValue = "010006";
            this.labAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labAcctNo.Location = new System.Drawing.Point(104, 20);
            this.labAcctNo.Name = "labAcctNo";
            this.labAcctNo.Size = new System.Drawing.Size(130, 16);
            this.labAcctNo.TabIndex = 28;
            this.labAcctNo.Text = "010006";
            this.labAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQueryImp31
            // 
            this.labelQueryImp31.AutoSize = true;
            this.labelQueryImp31.ControlValue = "交易编码";
            this.labelQueryImp31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp31.Location = new System.Drawing.Point(12, 24);
            this.labelQueryImp31.Name = "labelQueryImp31";
            this.labelQueryImp31.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp31.TabIndex = 27;
            this.labelQueryImp31.Text = "交易编码";
            this.labelQueryImp31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp33
            // 
            this.labelQueryImp33.AutoSize = true;
            this.labelQueryImp33.ControlValue = "客户名称";
            this.labelQueryImp33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp33.Location = new System.Drawing.Point(12, 43);
            this.labelQueryImp33.Name = "labelQueryImp33";
            this.labelQueryImp33.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp33.TabIndex = 24;
            this.labelQueryImp33.Text = "客户名称";
            this.labelQueryImp33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp34
            // 
            this.labelQueryImp34.AutoSize = true;
            this.labelQueryImp34.ControlValue = "盈亏后可用";
            this.labelQueryImp34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp34.Location = new System.Drawing.Point(12, 84);
            this.labelQueryImp34.Name = "labelQueryImp34";
            this.labelQueryImp34.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp34.TabIndex = 22;
            this.labelQueryImp34.Text = "盈亏后可用";
            this.labelQueryImp34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp35
            // 
            this.labelQueryImp35.AutoSize = true;
            this.labelQueryImp35.ControlValue = "浮动盈亏";
            this.labelQueryImp35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp35.Location = new System.Drawing.Point(12, 63);
            this.labelQueryImp35.Name = "labelQueryImp35";
            this.labelQueryImp35.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp35.TabIndex = 23;
            this.labelQueryImp35.Text = "浮动盈亏";
            this.labelQueryImp35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmTradeCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(514, 285);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmTradeCommit";
            this.Text = "报单提交";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
