/*
 * GZip-compresses and decompresses whole byte arrays in memory. On any exception, each method logs
 * the exception text through CommUtil and returns the input array unchanged. A caller therefore
 * gets its own bytes back on failure instead of an exception.
 */
using System;
using System.IO;
using System.IO.Compression;

using veldadex.comm;

namespace veldadex.net
{
    public class ZipUtil
    {
        public static byte[] zip(byte[] bytes)
        {
            MemoryStream ms = null;
            GZipStream gzs = null;
            try
            {
                ms = new MemoryStream();
                // leaveOpen is true, so closing the GZip stream does not close ms, which ToArray
                // still needs.
                gzs = new GZipStream(ms, CompressionMode.Compress, true);
                gzs.Write(bytes, 0, bytes.Length);
                // Closing flushes the compressed data and writes the gzip trailer. If it came
                // after ToArray, the returned array would be incomplete.
                gzs.Close();
                // Set to null so the finally block does not close the stream a second time.
                gzs = null;
                ms.Position = 0L;

                return ms.ToArray();//zip compress
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (gzs != null)
                {
                    gzs.Close();
                }
                if (ms != null)
                {
                    ms.Close();
                }
            }
            // Reached only after an exception; returns the original, uncompressed bytes.
            return bytes;
        }

        public static byte[] unzip(byte[] bytes)
        {
            MemoryStream ms = null;
            MemoryStream out_ms = null;
            GZipStream gzs = null;

            try
            {
                ms = new MemoryStream(bytes);
                out_ms = new MemoryStream();

                // leaveOpen is true here as well, so ms is closed separately in the finally block.
                gzs = new GZipStream(ms, CompressionMode.Decompress, true);
                // Reads in 4096-byte chunks until Read returns 0, which marks the end of the data.
                // For example, 10000 decompressed bytes could arrive as 4096, 4096 and 1808,
                // followed by a read that returns 0.
                byte[] buffer = new byte[4096];
                while (true)
                {
                    int r = gzs.Read(buffer, 0, buffer.Length);
                    if (r == 0)
                    {
                        break;
                    }
                    out_ms.Write(buffer, 0, r);
                }
                out_ms.Position = 0L;

                return out_ms.ToArray();
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (gzs != null)
                {
                    gzs.Close();
                }
                if (ms != null)
                {
                    ms.Close();
                }
                if (out_ms != null)
                {
                    out_ms.Close();
                }
            }
            // Reached only after an exception, for example on input that is not gzip data; returns
            // that input as given.
            return bytes;
        }
    }
}
