/*
 * Encodes an image as JPEG under a byte limit by binary-searching the quality setting.
 * getImageBytesBySize asks getQualityBySize for a quality, which measures trial encodings through
 * getImageSize, then encodes once more at that quality with getImageBytes. Encoder parameters are
 * cached per quality in parameterList, which is shared through the instance that getInstance hands
 * out.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
namespace JalviVan.Utils
{
    ///JPEG 压缩工具类
    public class JpgUtils
    {
        private JpgUtils() { 
        }
        private static JpgUtils instance = null;

        public static JpgUtils getInstance() {
            if (instance == null) {
                instance = new JpgUtils();
            }
            return instance;
        }

        // 把图片设置成指定大小，然后获取图片文件流。

        public EncoderParameter[] parameterList = new EncoderParameter[101];
        public Encoder encoder = Encoder.Quality;

        private long getImageSize(Image img, long qual) {
            MemoryStream ms = null;
            try {
                EncoderParameters ep = GetEncoderParameters(qual);
                ImageCodecInfo info = GetEncoderInfo("image/jpeg");
                ms = new MemoryStream();
                // The image is copied into a Bitmap and encoded into memory, so only the resulting
                // length is kept.
                using (Bitmap bmp = new Bitmap(img))
                    bmp.Save(ms, info, ep);
                return ms.Length;
            }
            catch (System.Exception error) {
                System.Console.WriteLine(error.Message);
                // A failed encode reports 0 bytes, which the search counts as under the limit
                // whenever limitSize exceeds 100.
                return 0;
            }
            finally {
                if (ms != null) {
                    ms.Dispose();
                }
            }
        }

        public EncoderParameters GetEncoderParameters(long value)
        {
            EncoderParameters para = new EncoderParameters(1);
            para.Param[0] = GetParameter(value);
            return para;
        }
        
        public ImageCodecInfo GetEncoderInfo(string type) {
            ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < info.Length; i++) {
                // The first encoder whose MIME type matches is returned; null means no such
                // encoder exists.
                if (info[i].MimeType == type)
                {
                    return info[i];
                }
            }
            return null;
        }

        public EncoderParameter GetParameter(long value)
        {
            // Quality must lie in 0..100 to index the 101-slot cache; other values throw.
            int index = (int)value;
            if (parameterList[index] == null)
            {
					
                parameterList[index] = new EncoderParameter(encoder, value);
            }
            return parameterList[index];
        }
        /// <summary>
        /// 根据图片限定的大小获取图片的质量百分多少.
        /// </summary>
        /// <param name="img">图片</param>
        /// <param name="limitSize">限定的上限文件大小(单位：字节)</param>
        /// <returns></returns>
        public long getQualityBySize(Image img, long limitSize) {

            //每次折半，减小一半的质量，以此类推直到找到符合比较合适的质量
            long start = 0;
            long end = 100;
            long cur = 0;

            // Each slot holds the measured size for that quality; 0 means not measured yet.
            long[] resultSizeArray = new long[101];
            // Example: start 0, end 100 tries 50; if 50 fits, start becomes 50, and the next try
            // is 75. The loop stops when end equals start + 1, leaving start as the highest
            // quality known to fit.
            while (start < end - 1) {
                //计算当前压缩的质量是多少
                cur = (start + end) / 2;

                //缓冲区
                resultSizeArray[cur] = getImageSize(img, cur);

                //当算出目标质量的压缩化后小于目标文件，说明质量还可以增大，从cur--end 继续寻找符合的质量
                if (resultSizeArray[cur] < limitSize - 100) {
                    // The limit is kept with a 100-byte margin, so a size of limitSize - 100
                    // already counts as too large.
                    start = cur;
                }
                else {
                    end = cur;
                }
            }

            //若一直都合适最小的质量，直接返回最低的质量质量
            if (resultSizeArray[start] == 0) {
                // Quality 0 is never tried inside the loop, because cur is always at least 1, so
                // it is measured here.
                resultSizeArray[start] = getImageSize(img, start);
            }
            if (resultSizeArray[start] < limitSize - 100) {
                return start;
            }
            else {
                // Quality 0 is returned both when nothing fits and when 0 is the best fit.
                return 0;
            }
        }

        //从符合标准的质量中得到图片流
        public byte[] getImageBytes(Image img, long qual)
        {
            MemoryStream ms = null;
            try
            {
                EncoderParameters ep = GetEncoderParameters(qual);
                ImageCodecInfo info = GetEncoderInfo("image/jpeg");
                ms = new MemoryStream();
                using (Bitmap bmp = new Bitmap(img))
                    bmp.Save(ms, info, ep);
                return ms.ToArray();
            }
            catch (System.Exception error)
            {
                System.Console.WriteLine(error.Message);
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
        }

        public byte[] getImageBytesBySize(Image img, long limitSize) {
            long qua = this.getQualityBySize(img, limitSize);
            return this.getImageBytes(img, qua);
        }

    }
}
