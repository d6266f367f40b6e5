/*
 * Re-encodes images as JPEG at a chosen quality. Every Compress overload feeds a chain that ends
 * at the stream overload. A file path, Image or Stream becomes a Bitmap. The Bitmap overload then
 * opens the destination file. Finally the stream overload looks up the JPEG encoder and saves with
 * a quality parameter. Each Bitmap an overload creates, and the file stream, are disposed before
 * the call returns.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;

namespace GetCommand
{
   public class UpLoadimageZip
    {
        /// <summary>
        /// Linear search over the installed encoders by exact MIME string. It returns null when
        /// none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary> 
        /// 保存为图片文件 
        /// </summary> 
        /// <param name="srcBitmap">Bitmap 对象</param> 
        /// <param name="destStream">目标流</param> 
        /// <param name="level">压缩质量（1-100）</param> 
        public static void Compress(Bitmap srcBitmap, Stream destStream, long level)
        {
            ImageCodecInfo myImageCodecInfo; Encoder myEncoder;
            EncoderParameter myEncoderParameter; EncoderParameters myEncoderParameters;
            myImageCodecInfo = GetEncoderInfo("image/jpeg"); myEncoder = Encoder.Quality;
            // A single parameter slot carries the quality setting. Passing level as a long selects
            // the EncoderParameter constructor for a long value.
            myEncoderParameters = new EncoderParameters(1);
            myEncoderParameter = new EncoderParameter(myEncoder, level);
            myEncoderParameters.Param[0] = myEncoderParameter;
            srcBitmap.Save(destStream, myImageCodecInfo, myEncoderParameters);
        }

        /// <summary> 
        /// 保存为图片文件 
        /// </summary> 
        /// <param name="srcBitMap">Bitmap 对象</param> 
        /// <param name="destFile">Save to 为文件名</param> 
        /// <param name="level">压缩质量（1-100）</param> 
        public static void Compress(Bitmap srcBitMap, string destFile, long level)
        {
            // FileMode.Create overwrites an existing destFile, and the using block closes the file
            // even if encoding throws.
            using (Stream s = new FileStream(destFile, FileMode.Create))
            {
                Compress(srcBitMap, s, level);
            }
        }

        /// <summary> 
        /// 保存为图片文件 
        /// </summary> 
        /// <param name="srcStream">原始图片文件流</param> 
        /// <param name="destFile">Save to 为文件名</param> 
        /// <param name="level">压缩质量（1-100）</param> 
        public static void Compress(Stream srcStream, string destFile, long level)
        {
            using (System.Drawing.Image image = new Bitmap(srcStream))
            {
                // The variable is typed Image. Without the cast, the Image overload would be
                // chosen and copy the bitmap once more.
                Compress((Bitmap)image, destFile, level);
            }
        }

        /// <summary> 
        /// 保存为图片文件 
        /// </summary> 
        /// <param name="srcImg">原始 Image 对象</param> 
        /// <param name="destFile">Save to 为文件名</param> 
        /// <param name="level">压缩质量（1-100）</param> 
        public static void Compress(Image srcImg, string destFile, long level)
        {
            // Copying into a new Bitmap lets any Image be saved through the Bitmap path. srcImg
            // itself is not disposed here.
            using (System.Drawing.Bitmap image = new Bitmap(srcImg))
            {
                Compress(image, destFile, level);
            }
        }

        /// <summary> 
        /// 指定文件保存为图片文件 
        /// </summary> 
        /// <param name="srcFile">文件名</param> 
        /// <param name="destFile">保存文件名</param> 
        /// <param name="level">压缩质量（1-100）</param> 
        public static void Compress(string srcFile, string destFile, long level)
        {
            // A Bitmap loaded from a file keeps that file open until it is disposed at the end of
            // this block, after the save finishes.
            using (System.Drawing.Bitmap image = new Bitmap(srcFile))
            {
                Compress(image, destFile, level);
            }
        }

    }
}
