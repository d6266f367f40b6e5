namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// 该类用于返回网站地址，如果想部署在局域网，方便内部员工测试，改变这个地址，同时web.config/<AppSetting>/<add key="WebSite" value="改为测试ip" /> 内的值
    /// </summary>
    public class GetWebSiteUrl
    {
        /// <summary>
        /// 返回网站地址前缀
        /// </summary>
        /// <returns>string</returns>
        public static string GetWebUrl
        {
            get
            {
                // The config value is read on every access. A missing "WebSite" key gives null,
                // and ToString then throws NullReferenceException.
                return System.Configuration.ConfigurationSettings.AppSettings["WebSite"].ToString();
            }
        }
    }
}
