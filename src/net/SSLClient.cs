/*
 * Sends one request to the authentication server and returns the reply, with both directions
 * RSA-encrypted in blocks over a socket opened through SocketChannel. SendTrans puts the shared
 * Global.GReqHead in front of the request, calls SendToServer and fills the response object.
 * SendToServer encrypts with the server certificate's public key and sends an eight-character
 * length header followed by the body. It reads the reply in the same framing through RecvByLen and
 * decrypts it with the client certificate's private key. When the exchange fails, the caller sees
 * rsp_code "99999999".
 */
using System;
using System.IO;
using System.Security;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using veldadex.net;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.net
{
    class SSLClient
    {
        CertInfo certinfo = null;

        public SSLClient()
        {
            certinfo = new CertInfo();
        }

        private string SendToServer(string sMsg)
        {
            // Created outside the try so the finally block closes the channel on every path,
            // including the early null return.
            SocketChannel ch = new SocketChannel(30000);
            Socket socketToServer = null;
            try
            {
                socketToServer = ch.ConnectSSLServer();
                if (socketToServer != null)
                {
                    RSACryptoServiceProvider rsaPrivate = new RSACryptoServiceProvider();
                    RSACryptoServiceProvider rsaPublic = new RSACryptoServiceProvider();

                    X509Certificate2 certPublic = new X509Certificate2(certinfo.sServerCertPath);
                    string sPublicKey = certPublic.PublicKey.Key.ToXmlString(false);
                    rsaPublic.FromXmlString(sPublicKey);

                    byte[] plaintext = CommUtil.ConvertBytes(sMsg);
                    MemoryStream mem = new MemoryStream();
                    // With PKCS#1 v1.5 padding (the false argument) each block takes only a
                    // limited input, so the plaintext is encrypted in slices that start at offsets
                    // 0, 100, 200 and so on, one block per slice.
                    for (int i = 0; i < plaintext.Length; i += 100)
                    {
                        byte[] partPlaintext = CommUtil.ArrayCopy(plaintext, i, 100);
                        byte[] ciphertext = rsaPublic.Encrypt(partPlaintext, false);//加密
                        mem.Write(ciphertext, 0, ciphertext.Length);
                    }

                    // The header is the ciphertext length written as text and filled with '0' to
                    // eight characters; the reply is framed the same way.
                    socketToServer.Send(CommUtil.ConvertBytes(CommUtil.Fill("" + mem.Length, '0', 8, 'L')), SocketFlags.None);
                    socketToServer.Send(mem.ToArray(), SocketFlags.None);

                    byte[] bufLen = RecvByLen(socketToServer, 8);

                    byte[] buffer = RecvByLen(socketToServer, int.Parse(CommUtil.ConvertString(bufLen)));
                    // Exportable is required for ToXmlString(true) to export the private key
                    // parameters.
                    certPublic = new X509Certificate2(certinfo.sClientCertPath, certinfo.sCertPwd, X509KeyStorageFlags.Exportable);
                    string sPrivateKey = certPublic.PrivateKey.ToXmlString(true);
                    rsaPrivate.FromXmlString(sPrivateKey);

                    mem = new MemoryStream();
                    // Reply blocks are cut every 128 bytes, the block size of a 1024-bit RSA key,
                    // so decryption depends on the client key having that size.
                    for (int i = 0; i < buffer.Length; i += 128)
                    {
                        byte[] partbuffer = CommUtil.ArrayCopy(buffer, i, 128);
                        byte[] plaintextC = rsaPrivate.Decrypt(partbuffer, false);//解密
                        mem.Write(plaintextC, 0, plaintextC.Length);
                    }
                    return CommUtil.ConvertString(mem.ToArray());
                }
                else
                {
                    CommUtil.ShowInfoMsg("连接认证服务器失败！");
                    return null;
                }
            }
            catch (SocketException e)
            {
                CommUtil.WriteLog("连接认证服务器失败。" + e.ToString());
            }
            finally
            {
               if (ch != null)
               {
                   ch.CloseSocket();
               }
            }
            return null;
        }

        public bool SendTrans(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            string sTransReqMsg = "";
            string sTransRecvMsg = "";
            try
            {
                string sTransType = v_reqMsg.GetType().Name;
                // Takes the last four characters of the request class name (ReqT6005 gives "6005")
                // and writes them into the shared header before it is serialized.
                Global.GReqHead.exch_code = sTransType.Substring(sTransType.Length - 4);
                sTransReqMsg = Global.GReqHead.ToString() + v_reqMsg.ToString();
                sTransRecvMsg = SendToServer(sTransReqMsg);
                if (sTransRecvMsg == null)
                {
                    v_rspMsg.rsp_code = "99999999";
                    v_rspMsg.rsp_msg = "网络通讯异常!";
                    return false;
                }
                // A reply of eight characters or fewer leaves the response unchanged but still
                // returns true. Longer replies take rsp_code from offset 44, so a reply under 52
                // characters throws into the catch. True means only that a reply arrived.
                if (sTransRecvMsg.Length > ("00000000").Length)
                {
                    v_rspMsg.rsp_code = sTransRecvMsg.Substring(44, ("00000000").Length);
                    v_rspMsg.Parse(sTransRecvMsg);
                }
                return true;
            }
            catch
            {
                v_rspMsg.rsp_code = "99999999";
                v_rspMsg.rsp_msg = "网络通讯异常!";
                return false;
            }
        }

        /// <summary>
        /// Loops until exactly v_iRecvLen bytes have arrived, since one Receive may return fewer. A
        /// zero-byte read means the peer closed and is raised as ConnectionReset. Every error is
        /// rethrown as a plain Exception carrying only the message.
        /// </summary>
        public byte[] RecvByLen(Socket socket, int v_iRecvLen)
        {
            byte[] bufTemp = new byte[v_iRecvLen];
            int iHadRecv = 0;
            int iCountRecv = 0;
            try
            {
                while (iHadRecv < v_iRecvLen)
                {
                    byte[] bufOne = new byte[v_iRecvLen - iHadRecv];
                    iCountRecv = socket.Receive(bufOne, v_iRecvLen - iHadRecv, SocketFlags.None);
                    if (iCountRecv > 0)
                    {
                        for (int i = 0; i < iCountRecv; i++)
                        {
                            bufTemp[iHadRecv + i] = bufOne[i];
                        }
                        iHadRecv += iCountRecv;
                    }
                    else
                    {
                        throw new SocketException((int)SocketError.ConnectionReset);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return bufTemp;
        }
    }
}
