// Stands in for the certificate server that the program's SSLClient talks to: reads an 8-digit
// length and RSA blocks encrypted with the server certificate's public key, decrypts them with the
// server's private key, answers the request like the transaction port, and sends the answer
// encrypted with the client certificate's public key in 117-byte chunks (128-byte blocks with
// 1024-bit keys), length-prefixed. The key pair is made by the start command with openssl.
using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace stub.server
{
    public class CertServer
    {
        private static string m_sServerKeyXml = "";
        private static string m_sClientPubXml = "";

        public static void Init(string v_sServerPfx, string v_sClientCrt, string v_sPwd)
        {
            X509Certificate2 certServer = new X509Certificate2(v_sServerPfx, v_sPwd, X509KeyStorageFlags.Exportable);
            m_sServerKeyXml = certServer.PrivateKey.ToXmlString(true);
            X509Certificate2 certClient = new X509Certificate2(v_sClientCrt);
            m_sClientPubXml = certClient.PublicKey.Key.ToXmlString(false);
        }

        public static void Serve(Socket s)
        {
            int iLen = int.Parse(Encoding.ASCII.GetString(StubServer.RecvByLen(s, 8)));
            byte[] bCipher = StubServer.RecvByLen(s, iLen);

            RSACryptoServiceProvider rsaPrivate = new RSACryptoServiceProvider();
            rsaPrivate.FromXmlString(m_sServerKeyXml);
            int iBlock = rsaPrivate.KeySize / 8;
            MemoryStream mem = new MemoryStream();
            for (int i = 0; i < bCipher.Length; i += iBlock)
            {
                byte[] part = new byte[Math.Min(iBlock, bCipher.Length - i)];
                Array.Copy(bCipher, i, part, 0, part.Length);
                byte[] plain = rsaPrivate.Decrypt(part, false);
                mem.Write(plain, 0, plain.Length);
            }

            byte[] bFile;
            string sRsp = Handler.Handle(Encoding.UTF8.GetString(mem.ToArray()), out bFile);

            RSACryptoServiceProvider rsaPublic = new RSACryptoServiceProvider();
            rsaPublic.FromXmlString(m_sClientPubXml);
            byte[] bPlain = Encoding.UTF8.GetBytes(sRsp);
            mem = new MemoryStream();
            for (int i = 0; i < bPlain.Length; i += 117)
            {
                byte[] part = new byte[Math.Min(117, bPlain.Length - i)];
                Array.Copy(bPlain, i, part, 0, part.Length);
                byte[] cipher = rsaPublic.Encrypt(part, false);
                mem.Write(cipher, 0, cipher.Length);
            }
            StubServer.SendFrame(s, mem.ToArray());
        }
    }
}
