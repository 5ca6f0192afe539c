/*
 * Reads and writes the list of installed files as XML with XmlSerializer. The serializer works
 * through the public parameterless constructor and the public UpdateFileList property.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace veldadex.net
{
    /// <summary>
    /// 本地升级日志 update.config：已安装文件的路径与版本
    /// </summary>
    public class Config
    {
        private List<LocalFile> updateFileList = new List<LocalFile>();

        public List<LocalFile> UpdateFileList
        {
            get { return updateFileList; }
            set { updateFileList = value; }
        }

        public static Config LoadConfig(string v_sFile)
        {
            // If the file is missing, StreamReader throws, and the exception is not caught here.
            using (StreamReader sr = new StreamReader(v_sFile))
            {
                return (Config)new XmlSerializer(typeof(Config)).Deserialize(sr);
            }
        }

        public void SaveConfig(string v_sFile)
        {
            // Passing false for append overwrites the whole file instead of adding to it.
            using (StreamWriter sw = new StreamWriter(v_sFile, false))
            {
                new XmlSerializer(typeof(Config)).Serialize(sw, this);
            }
        }
    }
}
