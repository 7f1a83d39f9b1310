using System;
using System.IO;
using System.Xml.Serialization;

namespace Brilator.KMS.Config
{
    /// <summary>
    /// 配置文件管理的基类：映射程序目录下的配置文件，并在文件变更后重新读取
    /// </summary>
    public class DefaultConfigManager
    {
        /// <summary>
        /// 程序目录下文件的完整路径。Names such as "\\DevConfs.config" keep their backslashes in the
        /// callers; they are turned into the platform's separator here.
        /// </summary>
        public static string GetMapPath(string name)
        {
            string relative = name.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relative);
        }

        /// <summary>
        /// 如果文件变更则重新读取：the file is read with XmlSerializer as the runtime type of
        /// configInfo and the new time stored; otherwise configInfo comes back unchanged. Errors
        /// go to the caller.
        /// </summary>
        public static IConfigInfo LoadConfig(ref DateTime fileOldChange, string configFilePath, IConfigInfo configInfo)
        {
            DateTime fileNewChange = File.GetLastWriteTime(configFilePath);
            if (fileOldChange != fileNewChange)
            {
                XmlSerializer serializer = new XmlSerializer(configInfo.GetType());
                using (FileStream fs = new FileStream(configFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    configInfo = (IConfigInfo)serializer.Deserialize(fs);
                }
                fileOldChange = fileNewChange;
            }
            return configInfo;
        }
    }
}
