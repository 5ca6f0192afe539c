/*
 * Keeps one socket link to the broadcast server open on a background thread and puts each received
 * message string into a synchronized queue, which other code drains through Dequeue and
 * QueueCount. RunServer must run first: it creates the channel and the queue and starts the
 * receive thread. RecvMsg starts a one-second timer and then loops: connect, send the link
 * request, receive until an error occurs, wait, and try again. The timer callback Arithmometer
 * shares count, sendcount and bLinked with the receive loop, under mLock, to send a heartbeat and
 * to close the socket when heartbeats go unanswered. CloseServer clears the run flag, stops the
 * timer and closes the socket.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.net;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast
{
	public class BroadcastServer
	{
		public BroadcastServer()
		{
		}

        /// <summary>
        /// The current channel, which RecvMsg discards and rebuilds on every connection attempt.
        /// </summary>
        private static SocketChannel m_scLink = null;
        //线程变量定义
        private static Thread m_tReceive = null;
        //接收缓存队列
        public static Queue m_qBcMsg = null;
        //线程开关变量定义
        private static bool m_bIsRun = false;
        //断链开关
        private static int count = 0,sendcount=0;
        /// <summary>
        /// Set only under mLock while connecting; while it is false, Arithmometer does nothing.
        /// </summary>
        private static bool bLinked = false;
        private static System.Threading.AutoResetEvent autoEvent = null;
        private static System.Threading.TimerCallback timerDelegate = null;
        /// <summary>
        /// Created by RecvMsg to fire Arithmometer every 1000 ms after a 1000 ms delay, and
        /// disposed by CloseServer.
        /// </summary>
        private static System.Threading.Timer stateTimer = null;
        private static Mutex mLock = new Mutex();

        //心跳发送
        private static void Arithmometer(object stateInfo)
        {
            try
            {
                mLock.WaitOne();
                
                // The mutex must be released before this early return, or the next tick and the
                // connect step would block.
                if (!bLinked)
                {
                    mLock.ReleaseMutex();
                    return;
                }
                count++;
                // The counter ticks once a second, and any received message resets it, so a
                // heartbeat goes out after 10 quiet seconds. If no data arrives, sendcount reaches
                // 6 after six heartbeats (60 s); at the next due tick (70 s), ReLink closes the
                // socket and resets both counters before the send is tried again.
                if (count >= 10)
                {
                    count = 0;
                    if (sendcount > 5)
                    {
                        ReLink(true);
                    }
                    try
                    {
                        m_scLink.SendGoldMsg("ConnectTest");
                        sendcount++;
                    }
                    catch (Exception ex)
                    {
                        CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                        ReLink(true);
                    }
                }
                
                mLock.ReleaseMutex();
            }
            catch (Exception ex)
            {
                mLock.ReleaseMutex();
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }
        /// <summary>
        /// 启动服务线程
        /// </summary>
        public static void RunServer()
        {
            // Calling this while the service is already running does nothing.
            if (m_bIsRun)
                return;

            if (m_scLink == null)
                m_scLink = new SocketChannel();
            if (m_qBcMsg == null)
                m_qBcMsg = Queue.Synchronized(new Queue(1000));
            m_bIsRun = true;
            // Each run starts a new thread; the loops in RecvMsg exit as soon as m_tReceive no
            // longer refers to the running thread.
            m_tReceive = new Thread(new ThreadStart(RecvThreadMethod));
            m_tReceive.Start();
        }

        /// <summary>
        /// 关闭Socket连接
        /// </summary>
        public static void CloseServer()
        {
            // The receive loops see the cleared flag only after the current receive returns or
            // throws.
            m_bIsRun = false;
            if (stateTimer != null)
                stateTimer.Dispose();
            if (m_scLink != null)
                m_scLink.CloseSocket();
        }

        /// <summary>
        /// 监听线程执行方法
        /// </summary>
        private static void RecvThreadMethod()
        {
            RecvMsg();
        }
        /// <summary>
        /// Closes the socket and zeroes both heartbeat counters without reconnecting; RecvMsg's
        /// outer loop opens a new channel on its next pass.
        /// </summary>
        public static void ReLink(bool v_bIsAgain)
        {
            if(m_scLink!=null)
                m_scLink.CloseSocket();
            count = 0;
            sendcount = 0;
		}

        /// <summary>
        /// 接收消息
        /// </summary>
        private static void RecvMsg()
        {
            // Used only to tag the start and stop log lines of this thread.
            string s = DateTime.Now.Millisecond.ToString();

            CommUtil.WriteLog("交易广播线程[" + s + "]开始启动...");
            int nConFailTimes = 0;
            autoEvent = new AutoResetEvent(false);
            timerDelegate = new TimerCallback(Arithmometer);
            stateTimer = new System.Threading.Timer(timerDelegate, autoEvent, 1000, 1000);
            while (m_bIsRun && m_tReceive == Thread.CurrentThread)
            {
                try
                {
                    // Resets the counters so a new link does not inherit heartbeat misses from the
                    // old one.
                    count = 0;
                    sendcount = 0;
                    //连接服务器
                    if (m_scLink != null)
                        m_scLink.CloseSocket();
                    m_scLink = null;
                    m_scLink = new SocketChannel();
                    try
                    {
                        mLock.WaitOne();
                        // bLinked is cleared first so that it stays false if ConnectMarketServer
                        // throws.
                        bLinked = false;
                        bLinked = m_scLink.ConnectMarketServer();
                        mLock.ReleaseMutex();
                    }
                    catch (Exception ex)
                    {
                        mLock.ReleaseMutex();
                        CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                    }

                    if (bLinked)
                    {
                        CommUtil.WriteLog("连接广播服务器成功...");
                        nConFailTimes = 0;
                        // If user_key is empty, it is generated once as HHmmssfff (for example,
                        // 14:03:07.123 gives "140307123") and reused on every reconnect.
                        Global.GBcMsgReqLink.again_flag = "0";
                        if (Global.GBcMsgReqLink.user_key == null ||
                            Global.GBcMsgReqLink.user_key == "")
                        {
                            Global.GBcMsgReqLink.user_key = (DateTime.Now.ToString("HHmmssfff"));
                        }
                        //发送广播请求
                        try
                        {
                            // A failed link request is only logged; the code still reports the
                            // link as up and starts receiving.
                            m_scLink.SendGoldMsg(Global.GBcMsgReqLink.ToString());
                        }
                        catch (Exception ex)
                        {
                            CommUtil.WriteLog("发送广播请求报文失败！");
                            CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                        }
                        //通知主界面广播通道连接成功
                        Global.GMainForm.UpdateSLinkStatus(true);
                        count = 0;
                        //接收行情数据
                        while (m_bIsRun && m_tReceive == Thread.CurrentThread)
                        {
                            // Results of one character or fewer are dropped. Longer ones reset the
                            // heartbeat counters and are queued. An exception here goes to the
                            // outer catch and leads to a reconnect.
                            string xmlRet = m_scLink.RecvGoldMsg();
                            if (xmlRet.Length > 1)
                            {
                                count = 0;
                                sendcount = 0;
                                m_qBcMsg.Enqueue(xmlRet);
                            }
                        }
                    }

                    // Reached when connecting fails or when the inner loop ends.
                    nConFailTimes++;
                    CommUtil.WriteLog("连接行情服务器失败！");
                    if (!Global.IsLoginOut)
                        Global.GMainForm.UpdateSLinkStatus(false);

                }
                catch (Exception ex)
                {
                    nConFailTimes++;
                    string s1 = CommUtil.GetExceptionMsg(ex);
                    CommUtil.WriteLog(s1);
                    if (!Global.IsLoginOut)
                        Global.GMainForm.UpdateSLinkStatus(false);
                }
                // Backoff: 3 s after the first failure, 5 s for the second through tenth, then 8
                // s; a successful connect resets the count to 0.
                if (nConFailTimes <= 1)
                    Thread.Sleep(3000);
                else if (nConFailTimes <= 10)
                    Thread.Sleep(5000);
                else
                    Thread.Sleep(8000);
            }

			// Only the current thread closes the socket, so a thread that has been replaced does
			// not close its successor's channel.
			if(m_scLink!=null && m_tReceive == Thread.CurrentThread)
				m_scLink.CloseSocket();

            CommUtil.WriteLog("交易广播线程[" + s + "]已终止...");
        }

        /// <summary>
        /// 读取消息队列中的元素
        /// </summary>
        /// <returns></returns>
        public static object Dequeue()
        {
            // Queue.Dequeue throws on an empty queue, so check QueueCount first.
            return m_qBcMsg.Dequeue();
        }

        /// <summary>
        /// 获取队列中消息个数
        /// </summary>
        public static int QueueCount
        {
            get
            {
                return m_qBcMsg.Count;
            }
        }
	}
}
