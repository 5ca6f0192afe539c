/*
 * Holds one TCP socket and exchanges length-framed messages over it. One of the Connect methods
 * must run before any send or receive, because every send and receive uses m_socket. Each connect
 * call builds a new socket from the global server settings, the update-server ini entries or the
 * certificate server list. SendGoldMsg writes an 8-character length header and then the body.
 * RecvFrame reads the header and then exactly that many bytes, which RecvGoldMsg turns into a
 * string or, for downloads, into a file.
 */
using System;
using System.IO;
using System.Net.Sockets;
using veldadex.comm;

namespace veldadex.net
{
    /// <summary>
    /// 与各服务器的连接。每个报文前加8位数字的字节长度，报文体为 UTF-8
    /// </summary>
    public class SocketChannel
    {
        private Socket m_socket = null;
        /// <summary>
        /// Used for both send and receive timeouts; 0, the value left by the parameterless
        /// constructor, means the socket waits without limit.
        /// </summary>
        private int m_iTimeOut = 0;

        public SocketChannel()
        {
        }

        /// <summary>
        /// v_iTimeOut：收发超时，毫秒
        /// </summary>
        public SocketChannel(int v_iTimeOut)
        {
            m_iTimeOut = v_iTimeOut;
        }

        public bool IsConnected
        {
            // Socket.Connected reflects the last operation, so this can stay true after the peer
            // has gone, until a send or receive fails.
            get { return m_socket != null && m_socket.Connected; }
        }

        private bool Connect(string v_sHost, string v_sPort)
        {
            m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            m_socket.ReceiveTimeout = m_iTimeOut;
            m_socket.SendTimeout = m_iTimeOut;
            // A non-numeric port makes int.Parse throw FormatException, and a refused or
            // unreachable host makes Connect throw SocketException instead of returning false.
            m_socket.Connect(v_sHost, int.Parse(v_sPort));
            return m_socket.Connected;
        }

        public bool ConnectTransServer()
        {
            return Connect(Global.GServerInfo.sTransHost, Global.GServerInfo.sTransPort);
        }

        public bool ConnectQueryServer()
        {
            return Connect(Global.GServerInfo.sQueryHost, Global.GServerInfo.sQueryPort);
        }

        public bool ConnectMarketServer()
        {
            return Connect(Global.GServerInfo.sMarketHost, Global.GServerInfo.sMarketPort);
        }

        public bool ConnectRiskTransServer()
        {
            return Connect(Global.GRiskNetInfo.sRiskTransHost, Global.GRiskNetInfo.iRiskTransPort.ToString());
        }

        public bool ConnectDownFileTransServer()
        {
            return Connect(IniFile.IniReadUpServer("host"), IniFile.IniReadUpServer("port"));
        }

        /// <summary>
        /// 依次连接认证服务器列表，返回第一个连上的
        /// </summary>
        public Socket ConnectSSLServer()
        {
            // Servers are tried in list order. A SocketException is logged and the next server is
            // tried; any other exception propagates.
            foreach (SSLNetInfo netInfo in Global.almCertServerList)
            {
                try
                {
                    if (Connect(netInfo.sSSLServerHost, netInfo.iSSLServerPort.ToString()))
                        return m_socket;
                }
                catch (SocketException e)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                }
            }
            // Reached when the list is empty or every server failed.
            return null;
        }

        public void SendGoldMsg(string v_sMsg)
        {
            byte[] bMsg = CommUtil.ConvertBytes(v_sMsg);
            // The header counts bytes of the converted body, not characters, so multi-byte text is
            // measured correctly.
            m_socket.Send(CommUtil.ConvertBytes(CommUtil.Fill(bMsg.Length.ToString(), '0', 8, 'L')));
            m_socket.Send(bMsg);
        }

        public string RecvGoldMsg()
        {
            return CommUtil.ConvertString(RecvFrame());
        }

        /// <summary>
        /// 文件下载：先收应答报文，应答码成功时再收文件内容写入 v_sFilePath
        /// </summary>
        public bool RecvGoldMsg(string v_sFilePath)
        {
            string sRsp = RecvGoldMsg();
            // Characters 44 to 51 of the response hold the response code; a response shorter than
            // 52 characters makes Substring throw.
            if (sRsp.Substring(44, 8) != "00000000")
            {
                CommUtil.ShowErrMsg(CommUtil.GetMsgFieldValue(sRsp, "rsp_msg"));
                return false;
            }
            // The file arrives as a second frame, which is read only after a success code.
            byte[] bFile = RecvFrame();
            // Creates any missing parent folders; WriteAllBytes then replaces an existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(v_sFilePath)));
            File.WriteAllBytes(v_sFilePath, bFile);
            return true;
        }

        private byte[] RecvFrame()
        {
            // int.Parse turns a header such as "00000123" into 123, and then exactly 123 bytes are
            // read.
            int iLen = int.Parse(CommUtil.ConvertString(RecvByLen(8)));
            return RecvByLen(iLen);
        }

        private byte[] RecvByLen(int v_iLen)
        {
            byte[] buf = new byte[v_iLen];
            int iHadRecv = 0;
            while (iHadRecv < v_iLen)
            {
                // Receive can return fewer bytes than requested, so the loop continues from
                // iHadRecv until the buffer is full. A length of 0 returns an empty array without
                // reading.
                int iCount = m_socket.Receive(buf, iHadRecv, v_iLen - iHadRecv, SocketFlags.None);
                // A result of 0 bytes means the peer closed the connection; it is raised as
                // ConnectionReset so callers see a SocketException.
                if (iCount <= 0)
                    throw new SocketException((int)SocketError.ConnectionReset);
                iHadRecv += iCount;
            }
            return buf;
        }

        public void CloseSocket()
        {
            if (m_socket == null)
                return;
            try
            {
                if (m_socket.Connected)
                    m_socket.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            // Errors from Shutdown are ignored so that Close always runs and releases the socket.
            m_socket.Close();
        }
    }
}
