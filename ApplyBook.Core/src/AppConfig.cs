/*
 * Holds process-wide settings: the fill-in mode kept in the executable's app settings, the
 * Add/Info folder switch, and the paths built from them. IsAddMode is plain shared state, so
 * setting it changes InfoDir and CompanInfoPath for every later caller. The config file paths
 * leave their naming to Common.GetConfigFilePath.
 */
using System.Configuration;
using System.Windows.Forms;

namespace ApplyBook.Core
{
    /// <summary>
    /// 程序配置：填写模式、资料目录与配置文件路径
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// 补充资料模式
        /// </summary>
        public static bool IsAddMode;

        /// <summary>
        /// 填写模式（Create/Add），保存在程序的配置文件中
        /// </summary>
        public static string Mode
        {
            get
            {
                // Each read reopens the exe configuration, so a value written by the setter is
                // seen on the next read without any caching.
                KeyValueConfigurationElement mode = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Mode"];
                // A missing key gives "Create", for example before the mode has ever been saved.
                return mode == null ? "Create" : mode.Value;
            }
            set
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Removing first makes the key hold only the new value.
                config.AppSettings.Settings.Remove("Mode");
                config.AppSettings.Settings.Add("Mode", value);
                // Modified mode writes back only what changed.
                config.Save(ConfigurationSaveMode.Modified);
            }
        }

        /// <summary>
        /// 资料目录
        /// </summary>
        public static string InfoDir { get { return IsAddMode ? "Add" : "Info"; } }

        /// <summary>
        /// 资料目录的完整路径
        /// </summary>
        public static string CompanInfoPath { get { return Application.StartupPath + @"\" + InfoDir + @"\"; } }

        /// <summary>
        /// 配置文件目录
        /// </summary>
        public const string ConfigFileDir = "Config";

        /// <summary>
        /// Each of these paths passes only a base name to Common.GetConfigFilePath, so folder and
        /// extension are decided there.
        /// </summary>
        public static string ApplyBookFilePath { get { return Common.GetConfigFilePath("ApplyBook"); } }
        public static string DocumentInfoFilePath { get { return Common.GetConfigFilePath("DocumentInfo"); } }
        public static string OperateAssetsFilePath { get { return Common.GetConfigFilePath("OperateAssets"); } }
        public static string QualifyTypeFilePath { get { return Common.GetConfigFilePath("QualifyType"); } }
    }
}
