/*
 * Deletes image files from the web server's disk. image_server_del builds its path under the site
 * root and deletes only if the resolved path stays inside that root. personal_image_del maps a
 * virtual path and deletes it directly. Both do nothing when the file does not exist.
 */
namespace GetCommand
{
    /// <summary>
    /// 删除图片
    /// </summary>
    public class DeleImage
    {
        /// <summary>
        /// 将服务器上的图片资源删除
        /// </summary>
        /// <param name="image_path_head"></param>
        /// <param name="image_path_body"></param>
        public static void image_server_del(string image_path_head, string image_path_body)
        {
            string server_root = System.Web.HttpContext.Current.Server.MapPath("/");
            string root_full = System.IO.Path.GetFullPath(server_root);
            // The trailing separator makes the prefix test below match whole folder names, so a
            // root of C:\site does not accept C:\site2\a.jpg.
            if (!root_full.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                root_full += System.IO.Path.DirectorySeparatorChar;
            }
            // GetFullPath collapses ".." segments, so a body such as "../../x.jpg" resolves
            // outside the root and is caught by the check below.
            string del_image_url = System.IO.Path.GetFullPath(server_root + image_path_head + "/" + image_path_body);
            // The comparison ignores case, and a path outside the root returns without deleting or
            // reporting anything.
            if (!del_image_url.StartsWith(root_full, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (System.IO.File.Exists(del_image_url))
            {
                System.IO.File.Delete(del_image_url);
            }

        }
        /// <summary>
        /// 个人中心删除头图片
        /// </summary>
        /// <param name="user_image"></param>
        public static void personal_image_del(string user_image)
        {
            // MapPath turns a virtual path such as "~/a.jpg" or "/a.jpg" into a physical file
            // path.
            string del_image_url = System.Web.HttpContext.Current.Server.MapPath(user_image);

            if (System.IO.File.Exists(del_image_url))
            {
                System.IO.File.Delete(del_image_url);
            }
        }

    }
}
