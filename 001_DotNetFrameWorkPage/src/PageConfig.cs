/*
 * Turns stored image, file and video paths into full URLs using base addresses read from
 * appSettings into static readonly fields when the class is first used; each key must be present,
 * since ToString is called on its value. GetWebImgUrl falls back to the no-image URL, or else
 * prefixes the image base to the name variant chosen by GetImgUrl, which swaps a one-letter t or w
 * prefix on the file name. GetImgContent prefixes the image base to each /UpLo path in a block of
 * text, and GetVideoWebUrl prefixes the video base.
 */
using System;
using System.Configuration;
namespace DotNet.FrameWork.Page
{
    public abstract class PageConfig
    {
        //系统路径 
        /// <summary>
        /// 日志生成的.cs文件路径
        /// </summary>
        public static readonly string AssemblyDeleteLog = System.Configuration.ConfigurationSettings.AppSettings["DeleteLog"].ToString().Trim();
        /// <summary>
        /// 后台虚拟路径
        /// </summary>
        public static readonly string AssemblyAdminurl = System.Configuration.ConfigurationSettings.AppSettings["VirtualPath"].ToString().Trim();
        /// <summary>
        /// 图片路径
        /// </summary>
        public static readonly string WebImgUrl = System.Configuration.ConfigurationSettings.AppSettings["HttpWebImg"].ToString().Trim();
        /// <summary>
        /// 文件路径
        /// </summary>
        public static readonly string WebSoftUrl = System.Configuration.ConfigurationSettings.AppSettings["HttpWebSoft"].ToString().Trim();
        /// <summary>
        /// 视频地址
        /// </summary>
        public static readonly string WebVideoUrl = System.Configuration.ConfigurationSettings.AppSettings["HttpWebVideo"].ToString().Trim();
        /// <summary>
        /// 无图片路径
        /// </summary>
        public static readonly string WebNullImg = System.Configuration.ConfigurationSettings.AppSettings["HttpWebNullImg"].ToString().Trim();

        /// <summary>
        /// 转化获取图片URL
        /// 返回值string
        /// </summary>
        /// <param name="strdataurl">图片路径或文字描述，字段为ImgWebUrl</param>
        /// <param name="itype">图片类型（1原图、2缩略图、3微图</param>
        public static string GetWebImgUrl(string strdataurl, int itype)
        {
            string imgurl = "";
            if (strdataurl != null && strdataurl != "")
            {
                // Types 1, 2 and 3 all take the same path; any other type, like a null or empty
                // input, gives WebNullImg.
                switch (itype)
                {
                    case 1:
                        imgurl = WebImgUrl + GetImgUrl(strdataurl, itype);
                        break;
                    case 2:
                        imgurl = WebImgUrl + GetImgUrl(strdataurl, itype);
                        break;
                    case 3:
                        imgurl = WebImgUrl + GetImgUrl(strdataurl, itype);
                        break;
                    default:
                        imgurl = WebNullImg;
                        break;
                }
            }
            else
            {
                imgurl = WebNullImg;
            }
            return imgurl;

        }
        /// <summary>
        /// 图片分类处理
        /// 参数：
        /// imgurl:原始图片路径
        /// imgtype：图片类型
        /// 返回值：处理后的图片路径
        /// </summary>
        public static string GetImgUrl(string imgurl, int imgtype)
        {
            string newimgurll;
            string newimgurl = imgurl;
            //图片名字的最后一个字符的位置的下一个字符串的起始位置
            int namestartIndex = int.Parse(imgurl.LastIndexOf('/').ToString()) + 1;
            //源图片是否含有w（w代表微缩图）
            bool IsContainsW = imgurl.Contains("w");
            //源图片是否含有t（t代表缩略图）
            bool IsContainsT = imgurl.Contains("t");
            // If the string contains w or t anywhere, the first character of the file name is
            // removed. Both branches work on the original imgurl, so at most one character goes.
            // With "/UpLoad/tpic.jpg" the name starts at index 8 and the result is
            // "/UpLoad/pic.jpg"; with no '/' at all, LastIndexOf gives -1 and the name starts at
            // index 0.
            if (IsContainsW)
            {
                newimgurl = imgurl.Remove(namestartIndex, 1);
            }
            if (IsContainsT)
            {
                newimgurl = imgurl.Remove(namestartIndex, 1);
            }
            try
            {
                // Continuing the example, type 2 inserts t at index 8 to give "/UpLoad/tpic.jpg"
                // and type 3 gives "/UpLoad/wpic.jpg". An unknown type returns the input
                // unchanged, prefix included.
                switch (imgtype)
                {
                    case 1://原始图片
                        newimgurll = newimgurl;
                        break;
                    case 2://缩略图
                        newimgurll = newimgurl.Insert(namestartIndex, "t");
                        break;
                    case 3://微图片
                        newimgurll = newimgurl.Insert(namestartIndex, "w");
                        break;
                    default:
                        newimgurll = imgurl;  //没有这样的图片类形
                        break;

                }
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.ToString()));
            }
            return newimgurll;
        }
        /// <summary>
        /// 转化获取图片URL(返回内容)
        /// 返回string
        /// </summary>
        /// <param name="oldcon">图片路径或文字描述，字段为ImgWebUrl</param>
        public static string GetImgContent(string oldcon)
        {
            if (oldcon.IndexOf("/UpLoad") == -1) return oldcon;
            char[] cont = oldcon.ToCharArray();
            // Scans backwards from the last index where the five characters "/UpLo" can start (n +
            // 1 = Length - 5) down to index 0 (n = -1). Inserting at n + 1 only shifts the text
            // after n, so positions still to be checked stay valid. With WebImgUrl "X", "a
            // /UpLoad/b" becomes "a X/UpLoad/b".
            for (int n = cont.Length - 6; n >= -1; n--)
                if (cont[n + 1] == '/' && cont[n + 2] == 'U' && cont[n + 3] == 'p' && cont[n + 4] == 'L' && cont[n + 5] == 'o')
                    oldcon = oldcon.Insert(n + 1, WebImgUrl);
            return oldcon;
        }
        /// <summary>
        /// 转化获取视频URL
        /// 返回值string
        /// </summary>
        /// <param name="strvido">视频路径，字段为strvidoWebUrl</param>
        public static string GetVideoWebUrl(string strvido)
        {
            string vidourl = strvido;
            // An empty path gives a fixed relative placeholder video rather than a WebVideoUrl
            // address.
            if (!strvido.Equals(""))
            {
                vidourl = WebVideoUrl + strvido;
            }
            else
            {
                vidourl = "../images/_newstudentpart.flv";
            }
            return vidourl;
        }

    }
}
