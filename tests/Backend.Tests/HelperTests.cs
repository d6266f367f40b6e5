/*
 * Checks the page settings and the GetCommand helpers against expected strings, files and database
 * rows. The tests cover URL building and image-link prefixing in PageConfig, cookie decoding,
 * attention counting through the BLL classes, dated upload folders, JPEG compression and image
 * deletion. Tests that touch the site folder run their call through Browser.Site.Run, which takes
 * a string argument and returns an object, and check the results under Browser.Site.Root.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using DotNet.FrameWork.Page;
using GetCommand;
using Xunit;
using BLL = ObdeNex.Dd.BLL;
using Model = ObdeNex.Dd.Model;

namespace Backend.Tests
{
    /// <summary>
    /// Jobs 20-26: the page settings and the GetCommand helpers; those that need Server.MapPath run
    /// in the ASP.NET host, whose root is a temporary folder.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void PageConfig_gives_the_image_and_video_addresses()
        {
            // Kind 1 keeps the file name, kinds 2 and 3 put t or w before it, and any other kind
            // or an empty path gives the placeholder image. An empty video path gives a fixed
            // local file.
            string img = "/UpLoadImage/2024/0305/a.jpg";
            Assert.Equal("http://img.test/UpLoadImage/2024/0305/a.jpg", PageConfig.GetWebImgUrl(img, 1));
            Assert.Equal("http://img.test/UpLoadImage/2024/0305/ta.jpg", PageConfig.GetWebImgUrl(img, 2));
            Assert.Equal("http://img.test/UpLoadImage/2024/0305/wa.jpg", PageConfig.GetWebImgUrl(img, 3));
            Assert.Equal("/images/null.gif", PageConfig.GetWebImgUrl(img, 4));
            Assert.Equal("/images/null.gif", PageConfig.GetWebImgUrl("", 1));
            Assert.Equal("http://video.test/v/a.flv", PageConfig.GetVideoWebUrl("/v/a.flv"));
            Assert.Equal("../images/_newstudentpart.flv", PageConfig.GetVideoWebUrl(""));
        }

        [Fact]
        public void GetImgContent_prefixes_every_uploaded_image_in_the_text()
        {
            // Every path starting with /UpLoad gets the image host in front, including a path with
            // no surrounding tag. The trailing /UpL fragment is left alone, and text without a
            // path stays as it is.
            Assert.Equal("<img src=\"http://img.test/UpLoadImage/a.jpg\"><img src=\"http://img.test/UpLoadImage/b.jpg\">",
                PageConfig.GetImgContent("<img src=\"/UpLoadImage/a.jpg\"><img src=\"/UpLoadImage/b.jpg\">"));
            Assert.Equal("http://img.test/UpLoadImage/a.jpg", PageConfig.GetImgContent("/UpLoadImage/a.jpg"));
            Assert.Equal("http://img.test/UpLoad/a.jpg /UpL", PageConfig.GetImgContent("/UpLoad/a.jpg /UpL"));
            Assert.Equal("no image", PageConfig.GetImgContent("no image"));
        }

        [Fact]
        public void TransCookie_decodes_the_cookie_value()
        {
            // The expected value is percent-encoded byte by byte from Encoding.Default, so the
            // round trip holds only when TransCookie decodes with the same encoding. The space and
            // the ampersand are encoded too.
            string encoded = string.Concat(Encoding.Default.GetBytes("管理员 a&b").Select(b => "%" + b.ToString("X2")));
            Assert.Equal("管理员 a&b", Dd_TranCookie.TransCookie(encoded));
        }

        [Fact]
        public void BindCount_counts_the_attentions_of_the_first_user_and_gives_minus_one_on_bad_input()
        {
            // The new user gets two attention rows. Only the first ID in the list is counted, and
            // null or text that is not a number gives -1.
            int user = new BLL.Dd_User().Add(new Model.Dd_User());
            new BLL.Dd_Attention().Add(new Model.Dd_Attention { Attention_UerID = user });
            new BLL.Dd_Attention().Add(new Model.Dd_Attention { Attention_UerID = user });
            Assert.Equal(2, new GetCount().BindCount(user + ",0"));
            Assert.Equal(-1, new GetCount().BindCount(null));
            Assert.Equal(-1, new GetCount().BindCount("1 or 1=1"));
        }

        [Fact]
        public void SavePicToDocument_makes_the_dated_folders_or_logs_the_failure()
        {
            // virtual_path joins the year folder and the year/month-day folder with '#', and the
            // test splits them back into the two arguments.
            string paths = SavePic.virtual_path("/UpLoadImage/");
            string year = DateTime.Now.ToString("yyyy");
            Assert.Equal("/UpLoadImage/" + year + "#/UpLoadImage/" + year + "/" + DateTime.Now.ToString("MMdd"), paths);

            string made = (string)Browser.Site.Run(p => SavePic.SavePicToDocument(p.Split('#')[0], p.Split('#')[1]), paths);
            Assert.Equal(Path.Combine(Browser.Site.Root, "UpLoadImage", year, DateTime.Now.ToString("MMdd")), made.TrimEnd('/'));
            Assert.True(Directory.Exists(made));

            // A plain file named Blocked occupies the path where the folder must go, so creating
            // the folder fails. The method then returns an empty string and appends a line
            // containing 错误原因 to the upload error log.
            File.WriteAllText(Path.Combine(Browser.Site.Root, "Blocked"), "a file, not a folder");
            Assert.Equal("", Browser.Site.Run(p => SavePic.SavePicToDocument(p, p + "/0305"), "/Blocked"));
            Assert.Contains("错误原因", File.ReadAllText(Path.Combine(Browser.Site.Root, "UpLoadImage", "ErrorLog", "ErrorLog.txt")));
        }

        [Fact]
        public void Compress_writes_a_smaller_JPEG_at_low_quality_from_a_file_a_stream_and_an_image()
        {
            // A new temporary folder for each run keeps the outputs apart. Seeded random pixels
            // make the image hard to compress, so quality 10 gives clearly smaller files than
            // quality 95.
            string dir = Path.Combine(Path.GetTempPath(), "dd-zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, "source.png");
            Random random = new Random(1);
            using (Bitmap bitmap = new Bitmap(64, 64))
            {
                for (int x = 0; x < 64; x++)
                    for (int y = 0; y < 64; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bitmap.Save(source, ImageFormat.Png);
            }
            UpLoadimageZip.Compress(source, Path.Combine(dir, "high.jpg"), 95L);
            UpLoadimageZip.Compress(source, Path.Combine(dir, "file.jpg"), 10L);
            using (Stream stream = File.OpenRead(source))
                UpLoadimageZip.Compress(stream, Path.Combine(dir, "stream.jpg"), 10L);
            using (Image image = Image.FromFile(source))
                UpLoadimageZip.Compress(image, Path.Combine(dir, "image.jpg"), 10L);

            long high = new FileInfo(Path.Combine(dir, "high.jpg")).Length;
            foreach (string name in new[] { "file.jpg", "stream.jpg", "image.jpg" })
            {
                byte[] jpeg = File.ReadAllBytes(Path.Combine(dir, name));
                // FF D8 is the JPEG start-of-image marker, showing that each of the three
                // overloads wrote a JPEG rather than copying the PNG.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
                Assert.True(jpeg.Length < high, name + " " + jpeg.Length + " >= " + high);
            }
        }

        [Fact]
        public void DeleImage_removes_files_inside_the_site_root_only()
        {
            string root = Browser.Site.Root;
            Directory.CreateDirectory(Path.Combine(root, "UpLoadImage", "del"));
            string inside = Path.Combine(root, "UpLoadImage", "del", "a.jpg");
            string head = Path.Combine(root, "UpLoadImage", "del", "head.jpg");
            // The outside file sits in the parent of the site root. Passing ".." as the folder
            // must not reach it, while the two files inside the root are deleted.
            string outside = Path.Combine(Path.GetDirectoryName(root.TrimEnd('/')), "dd-outside-" + Guid.NewGuid().ToString("N") + ".jpg");
            foreach (string file in new[] { inside, head, outside }) File.WriteAllText(file, "jpg");

            // image_server_del takes a folder relative to the root and a file name;
            // personal_image_del takes one site-absolute path.
            Browser.Site.Run(p => { DeleImage.image_server_del("UpLoadImage/del", p); return null; }, "a.jpg");
            Browser.Site.Run(p => { DeleImage.image_server_del("..", p); return null; }, Path.GetFileName(outside));
            Browser.Site.Run(p => { DeleImage.personal_image_del(p); return null; }, "/UpLoadImage/del/head.jpg");
            Assert.False(File.Exists(inside));
            Assert.True(File.Exists(outside));
            Assert.False(File.Exists(head));
            // The test removes the outside file itself, because the code under test is expected to
            // leave it.
            File.Delete(outside);
        }

        [Fact]
        public void GetWebUrl_gives_the_site_address_of_the_settings()
        {
            // Expects the exact site address, including its trailing slash.
            Assert.Equal("http://127.0.0.1:8080/", Model.GetWebSiteUrl.GetWebUrl);
        }
    }
}
