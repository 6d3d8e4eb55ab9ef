/*
 * Static helpers for GDI+ images. They check a file against byte and pixel limits, load a file
 * into a Bitmap, shrink an image to fit a square bound, and convert images to and from JPEG or
 * PNG. The two shrinking methods share one ratio rule: they scale by width and switch to height
 * when the result is still too tall. One redraws onto a new Bitmap with bicubic interpolation, and
 * the other calls GetThumbnailImage. ToJPG and ToPNG encode into a memory stream and decode the
 * bytes again through FromBytes.
 */
using System;
using System.Drawing;
using System.IO;

namespace Frame
{
    /// <summary>
    /// 图像类,做模块通用，禁止框架项目直接引用BusinessLogic
    /// </summary>
    public class ImageFunction
    {
        /// <summary>
        /// Result codes from ValidateImage, so callers can tell a byte-size failure from a
        /// pixel-size failure.
        /// </summary>
        public enum ValidateImageResult
        { 
            /// <summary>
            /// 正常
            /// </summary>
            OK=0,
            /// <summary>
            /// 无效的文件大小
            /// </summary>
            InvalidFileSize = 1,
            /// <summary>
            /// 无效的图像大小
            /// </summary>
            InvalidImageSize=2
        }
        /// <summary>
        /// 是否是合法的图像文件
        /// </summary>
        /// <param name="file"></param>
        /// <param name="MAX_FILE_SIZE"></param>
        /// <param name="MAX_WIDTH"></param>
        /// <param name="MAX_HEIGHT"></param>
        /// <returns></returns>
        public static ValidateImageResult ValidateImage(string file, int MAX_FILE_SIZE, int MAX_WIDTH, int MAX_HEIGHT) 
        {
            // The integer division happens before the value becomes a double, so the size is in
            // whole kilobytes rounded down; a 2047-byte file counts as 1 and passes a limit of 1.
            double fileSize = System.IO.File.ReadAllBytes(file).Length / 1024;
            if (fileSize > MAX_FILE_SIZE)
            {
                return ValidateImageResult.InvalidFileSize;
            }
            // The byte check runs first, so an oversized file is rejected without decoding it;
            // Image.FromFile throws if the file is not a readable image.
            System.Drawing.Image fileImage = System.Drawing.Image.FromFile(file);
            // Width and height are checked against separate limits, and either one exceeding its
            // limit gives the same result.
            if (fileImage.Width > MAX_WIDTH)
            {
                return ValidateImageResult.InvalidImageSize;
            }
            if (fileImage.Height > MAX_HEIGHT)
            {
                return ValidateImageResult.InvalidImageSize;
            }
            return ValidateImageResult.OK;
        }
        /// <summary>
        /// 把文件读取为二进制
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Bitmap FileToBitmap(string fileName)
        {
            //建立文件串流图像对象
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read); 
            //建立二进制阵列
            Byte[] imgBytIn = new Byte[fs.Length];
            // The whole file is copied into memory so the file stream can be closed before any
            // decoding starts.
            fs.Read(imgBytIn, 0, imgBytIn.Length);
            fs.Close(); //关闭串流图像

            // The buffer is wrapped in a stream, read into itself and rewound, so the Bitmap
            // constructor reads from the start.
            Stream stream = new MemoryStream(imgBytIn);
            //读取串流
            stream.Read(imgBytIn, 0, imgBytIn.Length);

            //建立图像
            stream.Seek(0, SeekOrigin.Begin);
            // Wrapping the decoded Bitmap in a second Bitmap copies its pixels, so the returned
            // image no longer needs the stream closed in the finally block.
            try
            {
                MemoryStream mstream = new MemoryStream(imgBytIn);

                //回传Bitmap图像
                return new Bitmap(new Bitmap(stream));
            }
            catch (ArgumentNullException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                // Bytes that are not a valid image make the Bitmap constructor throw
                // ArgumentException, which becomes a null result.
                return null;
            }
            finally
            {
                stream.Close();
            }
        }
        /// <summary>
        /// 缩小图像，Width,Height任意一个大于MAX_WIDTH时，进行判断
        /// 宽或高不大于3认为是背景切图，不会进行缩放，直接返回图像
        /// </summary>
        /// <param name="imgSource"></param>
        /// <param name="MAX_WIDTH"></param>
        /// <returns></returns>
        public static Image Get_缩小后的图片(System.Drawing.Image imgSource, int MAX_WIDTH)
        {
            // Starts as the source size and is overwritten with the scaled size once scaling is
            // needed.
            Size imageSize = new Size(imgSource.Width, imgSource.Height);//缩略图大小，按比例计算后得出
            // An image 3 pixels or less on either side is returned as is, whatever MAX_WIDTH is.
            if (imgSource.Width <= 3 || imgSource.Height <= 3)
            {
                return imgSource;//背景切图，不进行缩放，直接返回原图像
            }
            // MAX_WIDTH bounds both sides, so the result fits a MAX_WIDTH square; an image already
            // inside it comes back as the same instance.
            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
            {
                return imgSource;
            }
            //按宽度计算得出缩略图比例
            double zoomRatio = MAX_WIDTH / (double)imgSource.Width;
            // With MAX_WIDTH 100, a 400x200 image keeps ratio 0.25 and becomes 100x50; a 200x400
            // image first gets 0.5, its height would be 200, so the ratio becomes 0.25 and the
            // result is 50x100.
            if (imgSource.Height * zoomRatio > MAX_WIDTH)//如果按宽度计算后还是超高，按高度计算
            {
                zoomRatio = MAX_WIDTH / (double)imgSource.Height;
            }
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even value,
            // instead of truncating.
            imageSize.Width = Convert.ToInt32(imgSource.Width * zoomRatio);
            imageSize.Height = Convert.ToInt32(imgSource.Height * zoomRatio);
            Bitmap i = new System.Drawing.Bitmap(imageSize.Width, imageSize.Height);//新建Bitmap画布
            Graphics g = Graphics.FromImage(i);//从Bitmap创建Graphics对象
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;//值设置缩略图质量
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//设置Gragphic对象的SmoothingMode属性为HighQuality
            Rectangle src = new Rectangle(0, 0, imgSource.Width, imgSource.Height);//源图像坐标
            Rectangle dest = new Rectangle(0, 0, imageSize.Width, imageSize.Height);//目标图像坐标
            // The source rectangle covers the whole image and the destination covers the whole
            // canvas, so the full picture is scaled into the new Bitmap.
            g.DrawImage(new Bitmap(imgSource), dest, src, System.Drawing.GraphicsUnit.Pixel);//以上面定义的矩形复制源图像像素
            // A new Bitmap is returned here, while the early returns give back the caller's own
            // source object.
            return i;
        }

        /// <summary>
        /// 缩略图，小于MAX_WIDTH,认为是背景切图，不进行缩放
        /// 宽或高不大于3认为是背景切图，不进行缩放
        /// </summary>
        /// <param name="imgSource"></param>
        /// <param name="MAX_WIDTH"></param>
        /// <returns></returns>
        public static Image Get_缩略图(System.Drawing.Image imgSource, int MAX_WIDTH)
        {
            // Holds the source until it is replaced, so both early returns hand back the caller's
            // instance.
            Image imgThumb = imgSource;	//返回缩略图对象
            Size imageSize = new Size(imgSource.Width, imgSource.Height);
            if (imgSource.Width <= 3 || imgSource.Height <= 3)
            {
                return imgSource;
            }
            //如果图片大小小于缩略图大小,则直接返回原图像，不进行缩略
            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
            {
                return imgThumb;
            }
            //按宽度求出缩略图的比例
            double thumbRatio = MAX_WIDTH / (double)imgSource.Width;
            //如果按宽度求出的缩略图高度大出了边长，则按高度求比例
            if (imgSource.Height * thumbRatio > MAX_WIDTH)
            {
                thumbRatio = MAX_WIDTH / (double)imgSource.Height;
            }
            //按比例求出缩略图的宽高大小
            imageSize.Width = Convert.ToInt32(imgSource.Width * thumbRatio);
            // The ratio rule matches Get_缩小后的图片, but the resize is done by GetThumbnailImage with
            // no abort callback instead of drawing through Graphics.
            imageSize.Height = Convert.ToInt32(imgSource.Height * thumbRatio);
            //得到指定高度的缩略图
            imgThumb = imgSource.GetThumbnailImage(imageSize.Width, imageSize.Height, null, IntPtr.Zero);
            return imgThumb;
        }
        /// <summary>
        /// 指定大小来生成缩略图
        /// </summary>
        /// <param name="imgSource">源图像</param>
        /// <param name="outSize">指定大小</param>
        /// <returns>返回缩略图</returns>
        public static Image Get_缩略图(Image imgSource, Size outSize)
        {
            //得到指定高度的缩略图
            return imgSource.GetThumbnailImage(outSize.Width, outSize.Height, null, IntPtr.Zero);
        }

        /// <summary>
        /// 从图像文件读取图像并转为字节数组
        /// </summary>
        /// <param name="imageFileName">指定图像文件</param>
        /// <returns></returns>
        public static byte[] GetImageBytes(string imageFileName)
        {
            // Whatever file format FromFile accepts is passed on to the overload below and comes
            // back as JPEG bytes.
            Image uploadImg = Image.FromFile(imageFileName);
            return GetImageBytes(uploadImg);
        }

        /// <summary>
        /// 把图像转为JPG格式的字节数组
        /// </summary>
        /// <param name="img">指定图像</param>
        /// <returns></returns>
        public static byte[] GetImageBytes(Image img)
        {
            // Null input gives null, and the catch below turns any encoding failure into null as
            // well.
            if (img == null) return null;
            try
            {
                using (var stream = new MemoryStream())
                {
                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // ToArray copies only the bytes written, not the stream's whole internal
                    // buffer.
                    return stream.ToArray();
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 将二进制流转为图片
        /// </summary>
        /// <param name="bs">二进制流</param>
        /// <returns></returns>
        public static Image FromBytes(byte[] bs)
        {
            // Null input gives null, and bytes that Image.FromStream cannot decode also give null
            // through the catch.
            if (bs == null) return null;
            try
            {
                using (var stream = new MemoryStream(bs))
                {
                    return Image.FromStream(stream);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 先把图片转换为bmp格式，再把BMP格式的图片转换为jpg格式
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Image ToJPG(Image source)
        {
            // Copying into a new Bitmap gives the JPEG encoder a plain bitmap whatever the source
            // format; the bytes are then decoded again, so callers get an image that has passed
            // through JPEG compression.
            var bitmap =new Bitmap(source);  
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                return FromBytes(stream.ToArray());
            }
        }
        /// <summary>
        /// 把透明背景的PNG图片转换成背景为透明的PNG 图片.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Image ToPNG(Image source)
        {
            // Same round trip as ToJPG, but through the PNG encoder, which keeps the Bitmap copy's
            // alpha channel.
            Bitmap bm = new Bitmap(source);  
            using (var stream = new MemoryStream())
            {
                bm.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return FromBytes(stream.ToArray());
            }
        }

        /// <summary>
        /// Saves in the image's RawFormat, so the file keeps the format the image was decoded from
        /// whatever extension fileName has.
        /// </summary>
        public static void SaveFile(string fileName,Image source)
        {
            source.Save(fileName, source.RawFormat);
        }
    }
}
