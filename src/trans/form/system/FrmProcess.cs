/*
 * Shows a small marquee progress window while work runs elsewhere. StartNew builds the form and,
 * except on Mono, runs ShowDialog on a new thread recorded in the static htThreads table keyed by
 * the form. Other threads update the bar through SetProgress or CurrentValue, which move the call
 * onto the window's thread. CloseForm waits for Load and then posts Close.
 */
namespace veldadex.trans.form.system 
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using System.Web;
	using System.Runtime.Remoting.Messaging;

	/// <summary>
	/// 处理进度条窗口，多线程调用，生命周期短
	/// </summary>
	public class FrmProcess : veldadex.trans.form.PopupForm
	{
	    private System.Windows.Forms.ProgressBar progressBar1;
	    /// <summary> 
	    /// 清理所有正在使用的资源。
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
		    if( disposing )
		    {
			    if (components != null) 
			    {
				    components.Dispose();
			    }
		    }
		    base.Dispose( disposing );
	    }

	    #region Windows 窗体设计器生成的代码

	    /// <summary>
	    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
	    /// 此方法的内容。
	    /// </summary>
	    private void InitializeComponent()
	    {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(264, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            // 
            // FrmProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 17);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在处理......请稍候";
            this.Load += new System.EventHandler(this.FrmProcess_Load);
            this.ResumeLayout(false);
	    }
		#endregion

		private System.ComponentModel.IContainer components = null ;
		/// <summary>
		/// 用于彻底地关闭本窗口
		/// </summary>
		private delegate void CloseFormDelegate() ;
		/// <summary>
		/// 设置进度条信息时所调用的委托
		/// </summary>
		public delegate void dSetProgress(int total, int current) ;
		/// <summary>
		/// 保存进度条窗口所对应线程的Hashtable
		/// </summary>
		static Hashtable htThreads = new Hashtable() ;
		private bool bIsLoad = false ;
		/// <summary>
		/// 构造
		/// </summary>
		public FrmProcess()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// 使用新线程显示本进度条窗口
		/// </summary>
		public static FrmProcess StartNew()
		{
			FrmProcess frm = new FrmProcess();
			// Mono's Windows Forms cannot paint a window from a second UI thread (GDI+ GenericError
			// drawing its border ends the program): there it shows on the calling thread.
			if (Type.GetType("Mono.Runtime") != null) { frm.Show(); return frm; }
			// ShowDialog blocks this new thread rather than the caller, so StartNew returns at
			// once while the window keeps its own message loop.
			System.Threading.Thread t = new System.Threading.Thread( 
				   new System.Threading.ThreadStart( frm.ShowForm ) );
			htThreads.Add(frm, t) ;
			t.Start() ;
			return frm ;
		}	
				
		/// <summary>
		/// 彻底地关闭本窗口
		/// </summary>
		public void CloseForm(){
			// Hashtable.Remove ignores a missing key, so a form shown on the Mono path, which was
			// never added, closes the same way.
			htThreads.Remove(this) ;
			while( ! this.bIsLoad )System.Threading.Thread.Sleep(10) ;
			// The wait above lets Load run first so the window handle exists for BeginInvoke.
			// BeginInvoke then queues Close on the window's thread without blocking the caller.
			this.BeginInvoke( new CloseFormDelegate( Close ) );
		}

		/// <summary>
		/// 显示进度条窗口（以模态方式）
		/// </summary>
		private void ShowForm(){
			this.ShowDialog();
		}

		/// <summary>
		/// 设置进度条信息
		/// </summary>
		/// <param name="total"></param>
		/// <param name="current"></param>
		public void  SetProgress(int total, int current){
			if (this.InvokeRequired){
				try{
					// Invoke waits for the UI thread; any exception it raises, such as one from a
					// window already closed, is dropped here.
					this.Invoke( new dSetProgress( SetProgress ), new object[] {total, current} ) ;
				}
				catch { } 					
			}
			else{
				// The first call replaces the marquee animation with a filled bar.
				if( this.progressBar1.Style != ProgressBarStyle.Blocks ){
					this.progressBar1.Style  = ProgressBarStyle.Blocks ;
				}
				// Maximum is set before Value so the value is checked against the new range; (200,
				// 150) shows the bar three quarters full.
				this.progressBar1.Maximum = total ;
				this.progressBar1.Value   = current ;
			}
		}
		
		/// <summary>
		/// 获取、设置进度条当前位置				
		/// </summary>
		public int CurrentValue{
			get
			{
				return this.progressBar1.Value ;
			}
			set
			{
				// Keeps the current Maximum and goes through SetProgress, so the call also changes
				// thread and switches style.
				this.SetProgress(this.progressBar1.Maximum, value) ;
			}
		}
		

		/// <summary>
		/// 进度条窗口上取消按钮的虚拟事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.Cancel ;
		}

		private void FrmProcess_Load(object sender, System.EventArgs e)
		{
			bIsLoad = true ;
		}
	}
}
