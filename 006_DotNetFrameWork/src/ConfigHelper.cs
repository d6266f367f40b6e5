using System.Configuration;

namespace DotNet.FrameWork.Data
{
    /// <summary>
    /// 读取配置文件 appSettings 的值
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// 得到 appSettings 中的字符串，没有该键时为 null
        /// </summary>
        public static string GetConfigString(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// 得到 appSettings 中的整数，没有该键或不是数字时为 0
        /// </summary>
        public static int GetConfigInt(string key)
        {
            int result = 0;
            int.TryParse(GetConfigString(key), out result);
            return result;
        }
    }
}
