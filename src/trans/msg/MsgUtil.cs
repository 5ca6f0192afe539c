/*
 * Sends one request per call to a backend server over a new SocketChannel and fills a response
 * object. Each public entry point opens a channel, with a timeout where given, connects to the
 * download, trade, query or risk server, hands off to a private sender, and closes the channel in
 * finally. The senders overwrite the shared Global.GReqHead.exch_code with the last four
 * characters of the request's class name, prefix the header to the request text, send it, receive
 * the reply and copy its 8-character code at offset 44 into the response before Parse.
 * CheckRspCode then turns a non-success code into a message box.
 */
using System;

using veldadex.net;
using veldadex.trans;
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.msg
{
    public class MsgUtil
    {
        /// <summary>
        /// 下载文件的客户端处理
        /// </summary>
        /// <param name="d_path">del路径</param>
        /// <param name="s_path">本地保存文件路径</param>
        /// <returns>0-成功,其他-失败</returns>
        public static bool DownLoadFile(string d_path, string s_path)
        {
            // Builds a T1999 request with oper_flag 1 and the remote path, and returns whatever
            // TransDownFile returns.
            ReqT1999 v_ReqT1999 = new ReqT1999();
            v_ReqT1999.oper_flag = 1;
            v_ReqT1999.file_name = d_path;

            if (TransDownFile(v_ReqT1999, s_path) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 下载文件的接收响应
        /// </summary>
        /// <param name="v_reqMsg">下载请求包</param>
        /// <param name="v_sFilePath">文件路径</param>
        /// <returns>true-chengong, false-失败</returns>
        public static bool TransDownFile(ReqBase v_reqMsg, string v_sFilePath)
        {
            SocketChannel scLink = null;

            try
            {
                // Uses the parameterless channel constructor, so the channel's own default timeout
                // applies.
                scLink = new SocketChannel();
                bool bConn = scLink.ConnectDownFileTransServer();
                if (!bConn)
                {
                    // The finally block below still closes the channel on this early return.
                    CommUtil.ShowErrMsg("连接文件下载服务器失败!");
                    return false;
                }
                else
                {
                    return recDownFileTrans(scLink, v_reqMsg, v_sFilePath);
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown to the user and end in the false return below.
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Trade-server call with a fixed 30000 timeout value; connection failures and exceptions
        /// are shown in a message box and return false.
        /// </summary>
        public static bool TransForNormal(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000);
                bool bConn = scLink.ConnectTransServer();
                if (!bConn)
                {
                    CommUtil.ShowErrMsg("连接交易服务器失败!");
                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
            }
            catch (Exception e)
            {
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Same as the two-argument overload except that the caller supplies the channel timeout.
        /// </summary>
        public static bool TransForNormal(ReqBase v_reqMsg, RspBase v_rspMsg, int v_iOutTime)
        {
            SocketChannel scLink = null;
            try
            {
                scLink = new SocketChannel(v_iOutTime);
                bool bConn = scLink.ConnectTransServer();
                if (!bConn)
                {
                    CommUtil.ShowErrMsg("连接交易服务器失败!");
                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
            }
            catch (Exception e)
            {
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// When the connection is refused it returns false silently. The text set in v_sMsg is
        /// never displayed.
        /// </summary>
        public static bool TransForNormal(ReqBase v_reqMsg, RspBase v_rspMsg ,Boolean isShow)
        {
            SocketChannel scLink = null;

            string v_sMsg = "";

            try
            {
                scLink = new SocketChannel();
                bool bConn = scLink.ConnectTransServer();
                if (!bConn)
                {
                    v_sMsg = "连接交易服务器失败!";

                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
            }
            catch (Exception e)
            {
                // SendTrans catches its own exceptions into the response, so this catch mainly
                // covers creating and connecting the channel.
                v_sMsg = CommUtil.GetExceptionMsg(e);

                // With isShow the user sees a generic connection message and gets false. Otherwise
                // a new Exception carrying that text is thrown, and the original exception is
                // dropped.
                if ( isShow)
                    CommUtil.ShowErrMsg("连接交易服务器失败!");
                else
                {
                    v_sMsg = "连接交易服务器失败!";

                    throw new Exception(v_sMsg);
                }
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Query-server call with a fixed 30000 timeout value; failures are shown in a message box
        /// and return false.
        /// </summary>
        public static bool TransForQuery(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000);
                bool bConn = scLink.ConnectQueryServer();
                if (bConn == false)
                {
                    CommUtil.ShowErrMsg("连接查询服务器失败");
                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
            }
            catch (Exception e)
            {
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Same as the two-argument query overload except that the caller supplies the timeout.
        /// </summary>
        public static bool TransForQuery(ReqBase v_reqMsg, RspBase v_rspMsg, int v_iOutTime)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(v_iOutTime);
                bool bConn = scLink.ConnectQueryServer();
                if (bConn == false)
                {
                    CommUtil.ShowErrMsg("连接查询服务器失败");
                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
            }
            catch (Exception e)
            {
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }


        /// <summary>
        /// Risk-server call with a caller-supplied timeout; it uses the SendTrans overload that
        /// builds the header with RiskToString and term type "12".
        /// </summary>
        public static bool RiskForTrans(ReqBase v_reqMsg, RspBase v_rspMsg,int v_iOutTime)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(v_iOutTime);
                bool bConn = scLink.ConnectRiskTransServer();
                if (bConn == false)
                {
                    CommUtil.ShowErrMsg("连接风险交易服务器失败");
                    return false;
                }
                else
                {
                  return SendTrans(scLink, v_reqMsg, v_rspMsg, "12");
                }
            }
            catch (Exception e)
            {
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Same as the timed risk overload with a fixed 30000 timeout value.
        /// </summary>
        public static bool RiskForTrans(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000);
                bool bConn = scLink.ConnectRiskTransServer();
                if (bConn == false)
                {
                    CommUtil.ShowErrMsg("连接风险交易服务器失败");
                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg, "12");
                }
            }
            catch (Exception e)
            {
                string v_sMsg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(v_sMsg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="v_reqMsg"></param>
        /// <param name="v_rspMsg"></param>
        /// <param name="IsShowErrorMsgBox">是否在连接不上交易系统时显示错误提示对话框</param>
        /// <returns></returns>
        public static bool RiskForTrans(ReqBase v_reqMsg, RspBase v_rspMsg, bool IsShowErrorMsgBox)
        {
            // With IsShowErrorMsgBox false, connection failures and exceptions both return false
            // and show nothing.
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000);
                bool bConn = scLink.ConnectRiskTransServer();
                if (bConn == false)
                {
                    if(IsShowErrorMsgBox)
                        CommUtil.ShowErrMsg("连接风险交易服务器失败");
                    return false;
                }
                else
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg, "12");
                }
            }
            catch (Exception e)
            {
                if (IsShowErrorMsgBox)
                {
                    string v_sMsg = CommUtil.GetExceptionMsg(e);
                    CommUtil.ShowErrMsg(v_sMsg);                    
                }
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Acts only on a connected channel. Otherwise it returns false and leaves the response
        /// untouched.
        /// </summary>
        private static bool SendTrans(SocketChannel scLink, ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            string v_sMsg = "";
            string v_sRespMsg = "";

            try
            {
                if (scLink != null && scLink.IsConnected)
                {
                    string function_no = v_reqMsg.GetType().Name;
                    // A request class named ReqT2028, for example, sets exch_code to "2028"; class
                    // names shorter than four characters throw and land in the catch.
                    Global.GReqHead.exch_code = function_no.Substring(function_no.Length - 4);
                    v_sMsg = Global.GReqHead.ToString() + v_reqMsg.ToString();

                    scLink.SendGoldMsg(v_sMsg);

                    v_sRespMsg = scLink.RecvGoldMsg();

                    // The channel is closed as soon as the reply arrives; the caller's finally
                    // calls CloseSocket again.
                    if (scLink != null) scLink.CloseSocket(); 

                    // A reply shorter than 52 characters makes Substring throw
                    // ArgumentOutOfRangeException, which the catch records as code 99999999.
                    v_rspMsg.rsp_code = v_sRespMsg.Substring(44, "00000000".Length);

                    v_rspMsg.Parse(v_sRespMsg);

                    return true;
                }
            }
            catch (Exception e)
            {
                // Any failure while sending, receiving or parsing becomes code 99999999 with the
                // exception text in rsp_msg. CheckRspCode later looks that code up and, if it has
                // no entry, shows that text.
                v_rspMsg.rsp_code = "99999999";
                v_rspMsg.rsp_msg = e.Message;
            }

            return false;
        }



        /// <summary>
        /// Builds the header the same way as SendTrans, but passes the file path to RecvGoldMsg,
        /// which returns a bool instead of reply text. That bool is the result.
        /// </summary>
        private static bool recDownFileTrans(SocketChannel scLink, ReqBase v_reqMsg, string v_sFilePath)
        {
            string v_sMsg = "";
            bool v_sRespMsg = false;

            try
            {
                if (scLink != null && scLink.IsConnected)
                {
                    string function_no = v_reqMsg.GetType().Name;
                    Global.GReqHead.exch_code = function_no.Substring(function_no.Length - 4);
                    v_sMsg = Global.GReqHead.ToString() + v_reqMsg.ToString();

                    scLink.SendGoldMsg(v_sMsg);

                    v_sRespMsg = scLink.RecvGoldMsg(v_sFilePath);

                    if (scLink != null) scLink.CloseSocket();

                    return v_sRespMsg;
                }
            }
            catch (Exception e)
            {
                // The full exception text, stack trace included, is shown.
                CommUtil.ShowErrMsg("下载出错，出错信息："+e.ToString());
            }

            return false;
        }


        /// <summary>
        /// Differs from the three-argument SendTrans only in building the header with
        /// RiskToString(v_Term_Type).
        /// </summary>
        private static bool SendTrans(SocketChannel scLink, ReqBase v_reqMsg, RspBase v_rspMsg, string v_Term_Type)
        {
            string v_sMsg = "";
            string v_sRespMsg = "";

            try
            {
                if (scLink != null && scLink.IsConnected)
                {
                    string function_no = v_reqMsg.GetType().Name;
                    Global.GReqHead.exch_code = function_no.Substring(function_no.Length - 4);
                    v_sMsg = Global.GReqHead.RiskToString(v_Term_Type) + v_reqMsg.ToString();

                    scLink.SendGoldMsg(v_sMsg);

                    v_sRespMsg = scLink.RecvGoldMsg();

                    if (scLink != null) scLink.CloseSocket(); 

                    v_rspMsg.rsp_code = v_sRespMsg.Substring(44, "00000000".Length);

                    v_rspMsg.Parse(v_sRespMsg);

                    return true;
                }
            }
            catch (Exception e)
            {
                v_rspMsg.rsp_code = "99999999";
                v_rspMsg.rsp_msg = e.Message;
            }

            return false;
        }

        /// <summary>
        /// Raw-string query with an explicit exchange code and a 60000 timeout value. It returns
        /// the unparsed reply, or an empty string if the connection fails or an exception occurs
        /// before the reply is received.
        /// </summary>
        public static string TransForQuery(string v_sExchCode, string v_sReqMsg)
        {
            string v_sMsg = "";
            string v_sRespMsg = "";

            SocketChannel scLink = null;
            try
            {
                scLink = new SocketChannel(60000);
                bool bConn = scLink.ConnectQueryServer();
                if (bConn == true)
                {
                    Global.GReqHead.exch_code = v_sExchCode;
                    v_sMsg = Global.GReqHead.ToString() + v_sReqMsg;

                    scLink.SendGoldMsg(v_sMsg);

                    v_sRespMsg = scLink.RecvGoldMsg();
                }
                else
                {
                    CommUtil.ShowErrMsg("连接查询服务器失败");
                }
            }
            catch (Exception e)
            {
                string msg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(msg);
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }

            return v_sRespMsg;
        }

        /// <summary>
        /// 根据应答码判断应答信息是否有错误，有错误则弹出对话框
        /// </summary>
        /// <param name="v_rspBase">应答信息包头</param>
        /// <returns>true-code为00000000, false-出错</returns>
        public static bool CheckRspCode(RspBase v_rspBase)
        {
            // Only an exact, untrimmed "00000000" counts as success.
            if (v_rspBase.rsp_code == "00000000")
            {
                return true;
            }

            // For code HJ9999 the server's own message is shown as is.
            if (v_rspBase.rsp_code.Trim() == "HJ9999")
            {
                CommUtil.ShowInfoMsg(v_rspBase.rsp_msg);
            }
            else
            {
                // Other codes are looked up by their trimmed value in IniFile.ReadErrorDesc. When
                // no description exists, the server message is shown only if it is non-empty;
                // every path here returns false.
                string err_msg = IniFile.ReadErrorDesc(v_rspBase.rsp_code.Trim());
                if (err_msg == string.Empty)
                {
                    if (v_rspBase.rsp_msg.Length > 0)
                        CommUtil.ShowInfoMsg(v_rspBase.rsp_msg);
                }
                else
                {
                    CommUtil.ShowInfoMsg(err_msg);
                }
            }

            return false;
        }

        public static void MsgObjectCopy(object src, object tag)
        {
        }
    }
}
