/*
 * Keeps two process-wide configuration caches, one for device settings and one for automatic
 * time-sync settings, each in a static-only class of the same shape. Each class holds a cached
 * config object, a lazily resolved file path and the last seen file change time. LoadConfig passes
 * all three to the inherited LoadConfig and stores what comes back. On any exception the caller
 * gets a fresh default object and the cache stays as it was.
 */
using System;
using System.Windows.Forms;
using Brilator.KMS.Config;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 配置管理类
    /// </summary>
    public class DevConfManager : DefaultConfigManager
    {
        #region 内部变量

        /// <summary>
        /// 内存配置信息对象
        /// </summary>
        private static DevConfs m_configinfo = new DevConfs();

        /// <summary>
        /// 配置文件完整路径
        /// </summary>
        public static string filename = null;

        /// <summary>
        /// 配置文件最新的修改时间
        /// </summary>
        private static DateTime m_fileoldchange;

        #endregion

        #region 构造函数

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private DevConfManager()
        {
        }

        #endregion

        #region 实现父类接口

        /// <summary>
        /// 配置信息对象
        /// </summary>
        public static IConfigInfo ConfigInfo
        {
            get { return m_configinfo; }
            // A value of any other IConfigInfo type makes this cast throw InvalidCastException;
            // null passes the cast.
            set { m_configinfo = (DevConfs)value; }
        }

        /// <summary>
        /// 配置文件完整路径
        /// </summary>
        public static string ConfigFilePath
        {
            get
            {
                // Resolved once, on first read. Because filename is public, a value assigned
                // beforehand is used as it is and never remapped.
                if (filename == null)
                    filename = GetMapPath("\\DevConfs.config");
                return filename;
            }
        }

        /// <summary>
        /// 如果文件变更则同步修改
        /// </summary>
        /// <returns>配置类实例</returns>
        public static DevConfs LoadConfig()
        {
            try
            {
                // m_fileoldchange is passed by ref so the inherited call can record the file's
                // change time for the next call. If that call or the setter's cast throws, nothing
                // is assigned.
                ConfigInfo = LoadConfig(ref m_fileoldchange, ConfigFilePath, ConfigInfo);
                return ConfigInfo as DevConfs;
            }
            catch
            {
                // The default object returned here is not stored, so the next call tries the file
                // again against the old cache.
                return new DevConfs();
            }
        }

        #endregion
    }
    /// <summary>
    /// 自动同步配置管理类
    /// </summary>
    public class DevSynTimeConfManager : DefaultConfigManager
    {
        #region 内部变量

        /// <summary>
        /// 内存配置信息对象
        /// </summary>
        private static DevAutoSynTimeConfs m_configinfo = new DevAutoSynTimeConfs();

        /// <summary>
        /// 配置文件完整路径
        /// </summary>
        public static string filename = null;

        /// <summary>
        /// 配置文件最新的修改时间
        /// </summary>
        private static DateTime m_fileoldchange;

        #endregion

        #region 构造函数

        private DevSynTimeConfManager()
        {
        }

        #endregion

        #region 实现父类接口

        /// <summary>
        /// 配置信息对象
        /// </summary>
        public static IConfigInfo ConfigInfo
        {
            get { return m_configinfo; }
            set { m_configinfo = (DevAutoSynTimeConfs)value; }
        }

        /// <summary>
        /// 配置文件完整路径
        /// </summary>
        public static string ConfigFilePath
        {
            get
            {
                // Uses the same lazy path logic as DevConfManager, but with its own file and its
                // own static fields, so the two caches never share state.
                if (filename == null)
                    filename = GetMapPath("\\DevSynTimes.config");
                return filename;
            }
        }

        /// <summary>
        /// 如果文件变更则同步修改
        /// </summary>
        /// <returns>配置类实例</returns>
        public static DevAutoSynTimeConfs LoadConfig()
        {
            try
            {
                ConfigInfo = LoadConfig(ref m_fileoldchange, ConfigFilePath, ConfigInfo);
                return ConfigInfo as DevAutoSynTimeConfs;
            }
            catch
            {
                return new DevAutoSynTimeConfs();
            }
        }

        #endregion
    }
}
