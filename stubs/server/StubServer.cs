// Stands in for the trading system's servers (transaction, query, risk, market broadcast, file
// download and certificate server), which cannot be had here. One plain program on 127.0.0.1 that
// answers each request by its function number from the files in data/ and the request's own fields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace stub.server
{
    public class StubServer
    {
        public static Dictionary<string, string> Cfg = new Dictionary<string, string>();
        public static string DataDir = "";

        /// <summary>
        /// args[0]: the ini file (default stub.ini beside the program). Lines key=value; paths in it
        /// are taken relative to the ini's folder.
        /// </summary>
        public static int Main(string[] args)
        {
            string sIni = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stub.ini");
            string sBase = Path.GetDirectoryName(Path.GetFullPath(sIni));
            foreach (string sLine in File.ReadAllLines(sIni))
            {
                int i = sLine.IndexOf('=');
                if (i > 0 && !sLine.TrimStart().StartsWith("#"))
                    Cfg[sLine.Substring(0, i).Trim()] = sLine.Substring(i + 1).Trim();
            }
            DataDir = Path.Combine(sBase, Get("data_dir", "data"));
            Data.Load(DataDir);

            Listen("trans_port", ServeOne);
            Listen("query_port", ServeOne);
            Listen("risk_port", ServeOne);
            Listen("download_port", ServeOne);
            Listen("market_port", Market.Serve);
            if (Get("cert_port", "").Length > 0)
            {
                CertServer.Init(Path.Combine(sBase, Get("server_pfx", "server.pfx")),
                    Path.Combine(sBase, Get("client_crt", "client.crt")), Get("cert_pwd", ""));
                Listen("cert_port", CertServer.Serve);
            }
            Market.Start();
            Console.WriteLine("stub server ready");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static string Get(string v_sKey, string v_sDefault)
        {
            string s;
            return Cfg.TryGetValue(v_sKey, out s) ? s : v_sDefault;
        }

        private static void Listen(string v_sKey, Action<Socket> v_serve)
        {
            int iPort = int.Parse(Get(v_sKey, "0"));
            if (iPort <= 0)
                return;
            TcpListener listener = new TcpListener(IPAddress.Loopback, iPort);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Socket s = listener.AcceptSocket();
                    Thread tc = new Thread(() =>
                    {
                        try { v_serve(s); }
                        catch (Exception e) { Console.WriteLine(v_sKey + ": " + e.Message); }
                        finally { try { s.Close(); } catch { } }
                    });
                    tc.IsBackground = true;
                    tc.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
            Console.WriteLine(v_sKey + " " + iPort);
        }

        /// <summary>
        /// Transaction, query, risk and download ports: one request frame, one reply (and for a
        /// download the file as a second frame).
        /// </summary>
        private static void ServeOne(Socket s)
        {
            string sReq = Encoding.UTF8.GetString(RecvFrame(s));
            byte[] bFile;
            string sRsp = Handler.Handle(sReq, out bFile);
            SendFrame(s, Encoding.UTF8.GetBytes(sRsp));
            if (bFile != null)
                SendFrame(s, bFile);
        }

        public static byte[] RecvFrame(Socket s)
        {
            int iLen = int.Parse(Encoding.ASCII.GetString(RecvByLen(s, 8)));
            return RecvByLen(s, iLen);
        }

        public static byte[] RecvByLen(Socket s, int v_iLen)
        {
            byte[] buf = new byte[v_iLen];
            int iHad = 0;
            while (iHad < v_iLen)
            {
                int n = s.Receive(buf, iHad, v_iLen - iHad, SocketFlags.None);
                if (n <= 0)
                    throw new IOException("connection closed");
                iHad += n;
            }
            return buf;
        }

        public static void SendFrame(Socket s, byte[] v_bMsg)
        {
            byte[] bLen = Encoding.ASCII.GetBytes(v_bMsg.Length.ToString().PadLeft(8, '0'));
            byte[] b = new byte[8 + v_bMsg.Length];
            Array.Copy(bLen, b, 8);
            Array.Copy(v_bMsg, 0, b, 8, v_bMsg.Length);
            s.Send(b);
        }
    }
}
