/*
 * Builds and creates dated upload folders. virtual_path returns a year path and a year/MMdd path
 * joined by '#'. These two parts match the two parameters of SavePicToDocument. That method maps
 * both to physical paths, creates any that are missing and returns the physical day folder, or an
 * empty string after logging the exception.
 */
using System;
using System.Web;
using System.IO;

namespace GetCommand
{
    public class SavePic
    {

        public static string SavePicToDocument(string yearpath, string Mdpath)
        {
            string getPicPath;
            string spcurpath;
            try
            {
                //取得年份文件路径
                string SavePath = HttpContext.Current.Server.MapPath(yearpath).ToString();
                //取得月日文件路径
                string dhpath = HttpContext.Current.Server.MapPath(Mdpath).ToString();
                //判断是年份文件是否存在
                if (!Directory.Exists(SavePath))
                {
                    // Creating the year folder first keeps the parent in place before its day
                    // subfolder is made.
                    Directory.CreateDirectory(SavePath);
                }
                //判断MM-dd文件是否存在
                if (!Directory.Exists(dhpath))
                {
                    Directory.CreateDirectory(dhpath);
                }
                getPicPath = dhpath;
            }
            catch (Exception ex)
            {
                // Failures are appended with time, message and stack trace to ErrorLog.txt. The
                // folder is created if needed, and the caller sees only the empty return.
                string path4 = HttpContext.Current.Server.MapPath("/UpLoadImage/ErrorLog/");
                Directory.CreateDirectory(path4);
                StreamWriter st = new StreamWriter(Path.Combine(path4, "ErrorLog.txt"), true);
                st.WriteLine("错误时间：" + DateTime.Now.ToString() +
                ",错误原因：" + ex.Message +
                ex.StackTrace);
                st.Flush();
                st.Close();
                return "";
            }

            return getPicPath;

        }
        /// <summary>
        /// Save_Picture年月文件路径
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static string virtual_path(string path)
        {
            // The year is appended straight onto path, so path's own trailing slash is the only
            // separator.
            string head_path = path + System.DateTime.Now.ToString("yyyy");
            string main_path = path + System.DateTime.Now.ToString("yyyy") + "/" + System.DateTime.Now.ToString("MMdd");
            // For path "/img/" in year YYYY, month 03, day 07, this returns
            // "/img/YYYY#/img/YYYY/0307".
            return head_path +"#"+ main_path;
        }

    }
}
