/*
 * Shows a borderless progress window while a worker thread downloads a queue of files, one at a
 * time, into a "TempUpdate" folder under the application path. The load handler publishes the form
 * in Global.GDownloadForm and starts the worker. The worker always takes the head of the list and
 * removes it after a successful download. Every label and progress-bar update is marshalled to the
 * UI thread by synchronous Invoke. Cancelling clears the global reference, which the worker checks
 * after each download returns, and Exit sets DialogResult to OK only when the queue empties.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.control;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.control.query;
using System.Threading;

namespace veldadex.net
{
    /// <summary>
    /// FrmDownloadProcess 的摘要说明。
    /// </summary>
    public class FrmDownloadProcess :Form
    {
        #region  控制变量
        /// <summary>
        /// Shrinks as files finish, so at any moment it holds only the files still to download.
        /// </summary>
        private List<DownloadFileInfo> downloadList = null;//保存下载列表
        private System.Windows.Forms.ProgressBar pBar;
        private LabelQueryImp lbTotal;
        private LabelQueryImp lbCurrentDown;
        private LabelQueryImp lbFileName;
        private ButtonGold btnCancel;
        private LabelQueryImp lbSize;
        private GroupBoxGold groupBoxGold1;
        private LabelQueryImp lbDownloadState;
        /// <summary>
        /// Set only by Exit. Once true, the cancel button closes the window without asking.
        /// </summary>
        private bool isFinished = false;//下载是否完成
        /// <summary>
        /// Captured once so the "(i/n)" and total labels keep the original count while downloadList
        /// shrinks.
        /// </summary>
        private int FileCount = 0;//待下载文件总数
        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构建一个进度条窗口，初始化时开始下载文件
        /// </summary>
        /// <param name="list">下载文件列表List</param>
        public FrmDownloadProcess(List<DownloadFileInfo> list)
        {
            InitializeComponent();
            downloadList = list;//获取传入的任务列表
            // The list passed in is used directly, so the worker's removals also change the
            // caller's list.
            FileCount = downloadList.Count;
        }

        private void FrmDownloadProcess_Load(object sender, EventArgs e)
        {
            lbFileName.Text = string.Empty;
            lbSize.Text = string.Empty;
            // A null value here tells the worker that the user cancelled.
            Global.GDownloadForm = this;//保存当前窗口
            // Downloading runs off the UI thread so the form keeps painting and the cancel button
            // stays responsive.
            Thread th = new Thread(new ThreadStart(ProcDownload));
            th.Name = "download";
            th.Start();//开始下载线程
        }//FrmDownloadProcess_Load func end
        
        /// <summary>
        /// 对每个文件进行下载
        /// </summary>
        private void ProcDownload()
        {
            try
            {
                // A 1-based position used only for display; with three files it shows 1/3, 2/3,
                // 3/3.
                int i = 1;
                // If the list is empty from the start, the loop is skipped and Exit(true) closes
                // the form at once with OK.
                while (downloadList.Count>0)
                {
                    DownloadFileInfo file = (DownloadFileInfo)downloadList[0];//获取下载列表中，最前端的文件进行下载
                    ShowAllFileCount();//显示共n个文件
                    ShowCurrentDownloadFileName(file, i);//显示当前下载文件名任务名
                    ShowDownloadState("状态:连接中...");
                    
                    //下载文件
                    bool success = MsgUtil.DownLoadFile(file.DownloadUrl, System.IO.Path.Combine(Global.LOCAL_APP_PATH, "TempUpdate", file.FileFullName));
                    // DownLoadFile blocks, so cancellation is noticed only after the current file
                    // returns. No further Exit is needed because OnCancel has already closed the
                    // form.
                    if (Global.GDownloadForm == null) return;//用户已取消，窗口已关闭，不再下载
                    // One failed file ends the whole batch with Cancel, and the remaining files
                    // stay in the list.
                    if(!success){Exit(false);return;}

                    //下载完一个文件，从列表中删除，保证列表中都是待下载的文件
                    downloadList.Remove(file);

                    //如果下载完成则退出
                    if (downloadList.Count== 0)break;//全部下载完毕

                    // Resets the bar to 0 before the next file. The break above skips this after
                    // the last file.
                    OnDownloadFileCompleted();//初始化清空下载条
                    i++;
                }//while
                // After a clean break the list is empty, so this exits with OK. An exception skips
                // it and is only logged, leaving the window open.
                if (downloadList.Count == 0) Exit(true);//文件下载完成
                else Exit(false);

            }//try
            catch (Exception ex) { CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex)); }
        }//Procdownload func end

        /// <summary>
        /// 接收下载状态改变事件，状态：连接中，下载完成，出错
        /// </summary>
        public void OnDownLoadStateChanged(string strText)
        { ShowDownloadState(strText); }


        /// <summary>
        /// 信息输出
        /// </summary>
        /// <param name="strText"></param>
        private void ShowDownloadState(string strText)
        {
            // Each Show/Set helper follows this pattern: when called from the worker, it re-enters
            // itself on the UI thread and takes the other branch there.
            if (lbDownloadState.InvokeRequired)
            {
                ShowDownloadStateCallBack dlg = new ShowDownloadStateCallBack(ShowDownloadState);
                // Invoke waits until the label is updated, so the worker pauses for each UI
                // change.
                this.Invoke(dlg, new object[] { strText});
            }
            else
            {
               lbDownloadState.Text = strText;
            }
        }

        /// <summary>
        /// 接收文件下载完成事件
        /// </summary>
        public void OnDownloadFileCompleted()
        { SetProcessBar(0); }

        /// <summary>
        /// 接收正在下载事件
        /// </summary>
        public void OnDownloadProgressChanged(long Received, long total)
        {
            CurrentDownSize(Received, total);//显示已下载/总文件大小
            // Multiplying before dividing keeps integer precision. For example, 512000 of 2048000
            // bytes gives 51200000 / 2048000 = 25. This stays within the bar's default 0–100
            // range.
            SetProcessBar((int)(((Received * 100) / total)));//动态设置下载百分比
        }//OnDownloadProgressChanged func end


        #region 以线程安全的方式进行进度条更新操作
        /// <summary>
        /// 正在下载的文件的文件名称
        /// </summary>
        /// <param name="file"></param>
        private void ShowCurrentDownloadFileName(DownloadFileInfo file, int i)
        {
            if (lbFileName.InvokeRequired)
            {
                ShowCurrentDownloadFileNameCallBack dlg = new ShowCurrentDownloadFileNameCallBack(ShowCurrentDownloadFileName);
                this.Invoke(dlg, new object[] { file, i });
            }
            else
            {
                // For example, "setup.dat   (2/5)" while the second of five files is downloading.
                lbFileName.Text = file.FileName + "   (" + i.ToString() + "/" + FileCount.ToString() + ")";
            }
        }//ShowCurrentDownloadFileName func end

        /// <summary>
        /// 总共下载的文件个数
        /// </summary>
        private void ShowAllFileCount()
        {
            if (lbTotal.InvokeRequired)
            {
                ShowAllFileCountCallBack dlg = new ShowAllFileCountCallBack(ShowAllFileCount);
                this.Invoke(dlg);
            }
            else
            {
                lbTotal.Text = "共" + FileCount.ToString() + "个文件";
            }
        }//ShowAllFileCount func end

        /// <summary>
        /// 显示当前已下载文件/下载总文件大小
        /// </summary>
        /// <param name="RecieveSize"></param>
        /// <param name="total"></param>
        private void CurrentDownSize(long RecieveSize, long total)
        {
            if (lbSize.InvokeRequired)
            {
                CurrentDownSizeCallBack dlg = new CurrentDownSizeCallBack(CurrentDownSize);
                this.Invoke(dlg, new object[] { RecieveSize, total });
            }
            else
            {
                // Truncating division by 1000, so 1536999 of 2048000 bytes reads "1536/2048KB".
                lbSize.Text = (int)(RecieveSize / 1000) + @"/" + (int)(total / 1000)+"KB";
            }
        }

        /// <summary>
        /// 设置所当前下载状态
        /// </summary>
        /// <param name="current"></param>
        private void SetProcessBar(int current)
        {
            if (pBar.InvokeRequired)
            {
                SetProcessBarCallBack dlg = new SetProcessBarCallBack(SetProcessBar);
                this.Invoke(dlg, new object[] { current });
            }
            else
            {
                pBar.Value = current;
            }
        }

        /// <summary>
        /// 关闭该下载窗口
        /// </summary>
        /// <param name="success"></param>
        private void Exit(bool success)
        {
            if (this.InvokeRequired)
            {
                ExitCallBack dlg = new ExitCallBack(Exit);
                this.Invoke(dlg, new object[] { success });
            }
            else
            {
                isFinished = success;
                // Setting DialogResult tells a ShowDialog caller whether every file arrived; Close
                // then ends the form.
                DialogResult = (success ? DialogResult.OK : DialogResult.Cancel);
                Close();
            }
        }//Exit func end
        #endregion


        /// <summary>
        /// 用户点击取消事件
        /// </summary>
        private void OnCancel(object sender, EventArgs e)
        {
            // Before the batch has succeeded, the user must confirm with Yes. Answering No leaves
            // the download running.
            if (!isFinished && DialogResult.No == MessageBox.Show("正在下载更新，是否取消？", "自动升级", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            { return; }
            // Clearing the reference lets the worker stop after its current file instead of
            // starting the next one.
            Global.GDownloadForm = null;
            Exit(false);
        }

        #region 线程安全

        /// <summary>
        /// Signatures match the helper methods so each one can pass itself to Control.Invoke.
        /// </summary>
        private delegate void ShowDownloadStateCallBack(string strText);
        private delegate void ShowCurrentDownloadFileNameCallBack(DownloadFileInfo file, int i);
        private delegate void ShowAllFileCountCallBack();
        private delegate void CurrentDownSizeCallBack(long RecieveSize, long total);
        private delegate void SetProcessBarCallBack(int current);
        private delegate void ExitCallBack(bool success);

        #endregion


		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit Dispose are the designer components released; the base class
			// handles the rest.
			if( disposing )
			{
				if(components != null)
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
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.lbTotal = new veldadex.control.query.LabelQueryImp();
            this.lbCurrentDown = new veldadex.control.query.LabelQueryImp();
            this.lbFileName = new veldadex.control.query.LabelQueryImp();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.lbSize = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lbDownloadState = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(5, 37);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(498, 21);
            this.pBar.TabIndex = 0;
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.ControlValue = "共2个文件";
            this.lbTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTotal.Location = new System.Drawing.Point(7, 17);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(59, 12);
            this.lbTotal.TabIndex = 1;
            this.lbTotal.Text = "共2个文件";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCurrentDown
            // 
            this.lbCurrentDown.AutoSize = true;
            this.lbCurrentDown.ControlValue = "正在下载:";
            this.lbCurrentDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCurrentDown.Location = new System.Drawing.Point(82, 17);
            this.lbCurrentDown.Name = "lbCurrentDown";
            this.lbCurrentDown.Size = new System.Drawing.Size(59, 12);
            this.lbCurrentDown.TabIndex = 1;
            this.lbCurrentDown.Text = "正在下载:";
            this.lbCurrentDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFileName
            // 
            this.lbFileName.AutoSize = true;
            this.lbFileName.ControlValue = "RennovelManager.exe (1/2)";
            this.lbFileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbFileName.Location = new System.Drawing.Point(140, 17);
            this.lbFileName.Name = "lbFileName";
            this.lbFileName.Size = new System.Drawing.Size(131, 12);
            this.lbFileName.TabIndex = 1;
            this.lbFileName.Text = "RennovelManager.exe (1/2)";
            this.lbFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(445, 67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // lbSize
            // 
            this.lbSize.AutoSize = true;
            this.lbSize.ControlValue = "lbSize";
            this.lbSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSize.Location = new System.Drawing.Point(8, 62);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(41, 12);
            this.lbSize.TabIndex = 3;
            this.lbSize.Text = "lbSize";
            this.lbSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.lbDownloadState);
            this.groupBoxGold1.Controls.Add(this.lbFileName);
            this.groupBoxGold1.Controls.Add(this.lbSize);
            this.groupBoxGold1.Controls.Add(this.pBar);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Controls.Add(this.lbTotal);
            this.groupBoxGold1.Controls.Add(this.lbCurrentDown);
            this.groupBoxGold1.Location = new System.Drawing.Point(1, -6);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(513, 102);
            this.groupBoxGold1.TabIndex = 4;
            this.groupBoxGold1.TabStop = false;
            // 
            // lbDownloadState
            // 
            this.lbDownloadState.AutoSize = true;
            this.lbDownloadState.ControlValue = "状态:";
            this.lbDownloadState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDownloadState.Location = new System.Drawing.Point(419, 18);
            this.lbDownloadState.Name = "lbDownloadState";
            this.lbDownloadState.Size = new System.Drawing.Size(35, 12);
            this.lbDownloadState.TabIndex = 4;
            this.lbDownloadState.Text = "状态:";
            this.lbDownloadState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmDownloadProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 97);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxGold1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FromDownloadProcess";
            this.Load += new System.EventHandler(this.FrmDownloadProcess_Load);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion


    }//FrmDownloadProcess class end
}
