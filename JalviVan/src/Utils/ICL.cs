/*
 * Packs a folder of images into one binary file: run loads each file in imgPath as an IconItem
 * keyed by Id, then getICL re-encodes each picture as JPEG, wraps it in a 10-byte prefix, pads it
 * to 4-byte boundaries and appends it to a data area starting at startIndex. The file opens with a
 * signature, total size, highest id and a table of 4-byte big-endian offsets, one per id from 0 to
 * maxId, and carries a CRC16 in the signature's last two bytes. Progress and completion reach the
 * caller through an AsyncOperation; savePath and imgPath must be set before run.
 */
using Excel2ICL.Models;
using JalviVan.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace JalviVan.Utils
{
    class ICL
    {
        public SendOrPostCallback callbackFunc = null;
        AsyncOperation oper = null;
        static ICL instance = null;
        public string savePath = "";
        public string imgPath = "";
        int iclId = 40;
        /// <summary>
        /// Byte offset where image data begins; the header and index, 16 bytes plus 4 per id, must
        /// fit below it, so ids 0 to 8187 fit in 32768.
        /// </summary>
        public int startIndex = 32768;
        public int alignSize = 32768;
        /// <summary>
        /// Highest icon Id seen by run; the index holds maxId + 1 entries.
        /// </summary>
        public int maxId = 0;
        public Dictionary<int, IconItem> iconDic = new Dictionary<int, IconItem>();
        private ICL()
        {
        }

        public static ICL getInstance()
        {
            if (instance == null)
            {
                instance = new ICL();
            }
            return instance;
        }

        public void run(object context)
        {
            // A context that is not an AsyncOperation leaves oper null, and post then drops every
            // message.
            oper = context as AsyncOperation;
            FileInfo fileInfo = new FileInfo(savePath);
            // The output name's leading digits give iclId, e.g. 12.icl gives 12; it shifts offsets
            // by iclId * 0x40000 in the boundary check.
            iclId = getId(fileInfo.Name);
            iconDic.Clear();
            maxId = 0;
            DirectoryInfo directory = new DirectoryInfo(imgPath);

            // Each file's Id must be unique, because Dictionary.Add throws on a duplicate.
            foreach (FileInfo item in directory.GetFiles())
            {
                IconItem iconItem = new IconItem(item.FullName);
                if (iconItem.Id > maxId)
                    maxId = iconItem.Id;
                iconDic.Add(iconItem.Id, iconItem);
            }

            getICL();
        }

        /// <summary>
        /// Deletes every file directly in dir and each subdirectory with its contents, leaving dir
        /// itself.
        /// </summary>
        public void clearDir(string dir)
        {
            DirectoryInfo directory = new DirectoryInfo(dir);
            foreach (FileInfo f in directory.GetFiles())//遍历根文件
            {
                f.Delete();//删除文件
            }
            //遍历子文件夹并删除
            foreach (DirectoryInfo d in directory.GetDirectories())
            {
                d.Delete(true);
            }
        }

        void getICL()
        {
            List<byte> index = new List<byte>();
            List<byte> data = new List<byte>();
            // Ids with no picture still take an index slot holding 0, so the table stays indexed
            // by id.
            for (int i = 0; i <= maxId; i++)
            {
                if (!iconDic.ContainsKey(i))//如果不含有此图片
                {
                    index.AddRange(getBytes(0, 4));
                    continue;
                }
                ulong offset = (ulong)startIndex + (ulong)data.Count;
                ulong iclOffset = (ulong)(iclId * 0x40000) + offset;
                byte[] jpg = JpgUtils.getInstance().getImageBytesBySize(iconDic[i].Image, iconDic[i].Fi.Length);
                // The packed picture is the re-encoded JPEG plus at most 24 bytes: the 10-byte
                // prefix, up to 3 filler bytes, 8 trailing zeros and up to 3 bytes of alignment.
                ulong imgSize = (ulong)jpg.Length + 24;

                ulong endByte = iclOffset + imgSize - 1;
                // If the picture's first and last bytes fall in different 16 MiB blocks, zeros
                // push it to the next block; e.g. iclId 0, offset 0xFFFF00 and size 0x200 give
                // endByte 0x10000FF, so 0x100 zeros move it to 0x1000000.
                if (iclOffset >> 24 != endByte >> 24)
                {
                    Console.WriteLine("跨片需要补0 ，" + ((endByte & 0xff000000) - (ulong)(iclId * 0x40000) - offset));
                    //补长度
                    ulong newOffset = (endByte & 0xff000000) - (ulong)(iclId * 0x40000);
                    if (newOffset > offset)
                    {
                        for (ulong t = offset; t < newOffset; t++)
                        {
                            data.Add(0x00);
                        }
                    }
                }

                // Written after any boundary padding, so the entry points at the padded start.
                index.AddRange(getBytes(startIndex + data.Count, 4));
                List<byte> buffer = new List<byte>();
                buffer.AddRange(getBytes(iconDic[i].Image.Width, 2));
                buffer.AddRange(getBytes(iconDic[i].Image.Height, 2));
                buffer.AddRange(getBytes(0, 6));
                buffer.AddRange(jpg);

                // p is the Start of Scan marker FF DA; firstStart assumes a 12-byte scan header,
                // so it is the first byte of entropy-coded data.
                int p = findStartOfScan(buffer);
                if (p != -1)
                {
                    int firstStart = p + 2 + 12;
                    int remainder = firstStart % 4;
                    // Filler 0xFF bytes end the scan header and its length byte at p + 3 grows to
                    // match; e.g. p 300 gives firstStart 314, two bytes inserted, length 12 to 14,
                    // data at 316.
                    if (remainder > 0)//补4字节对齐
                    {
                        int c = 4 - remainder;
                        for (int a = 0; a < c; a++)
                        {
                            buffer.Insert(firstStart, 0xff);
                        }
                        firstStart += c;
                        buffer[p + 3] = (byte)(c + buffer[p + 3]);
                    }

                    byte[] buf = new byte[8];
                    buffer.AddRange(buf);
                    // Counts from the scan data through the rest of the JPEG and the 8 zeros,
                    // rounded up to a multiple of 4.
                    int scanLength = buffer.Count - firstStart;
                    remainder = scanLength % 4;
                    if (remainder > 0)//补4字节对齐
                    {
                        int c = 4 - remainder;
                        for (int a = 0; a < c; a++)
                        {
                            buffer.Add(0x00);
                        }
                        scanLength += c;
                    }
                    // Bytes 4-5 hold the scan data's offset past the 10-byte prefix, bytes 6-9 its
                    // padded length, both big-endian.
                    byte[] offsetBytes = getBytes(firstStart - 10, 2);
                    buffer[4] = offsetBytes[0];
                    buffer[5] = offsetBytes[1];
                    byte[] lengthBytes = getBytes(scanLength, 4);
                    buffer[6] = lengthBytes[0];
                    buffer[7] = lengthBytes[1];
                    buffer[8] = lengthBytes[2];
                    buffer[9] = lengthBytes[3];
                    data.AddRange(buffer);
                }
                // Percentage of ids done, e.g. maxId 3 and i 1 give 50.
                post(MsgType.Progress, (i + 1) * 100 / (maxId + 1));
            }

            List<byte> headBuffer = new List<byte>();

            byte[] nextByte = new byte[] { 0x44, 0x47, 0x55, 0x53, 0x5F, 0x33, 0x00, 0x00 };
            headBuffer.AddRange(nextByte);
            // Stored size is counted from byte 8: the header up to startIndex, then the data.
            nextByte = getBytes(startIndex + data.Count - 8, 4);
            headBuffer.AddRange(nextByte);
            headBuffer.Add(0x04);
            headBuffer.AddRange(getBytes(maxId, 2));
            headBuffer.Add(0x00);
            headBuffer.AddRange(index);
            // Zeros fill the header up to startIndex so stored offsets match file positions.
            int diff = startIndex - headBuffer.Count;
            for (int a = 0; a < diff; a++)
            {
                headBuffer.Add(0x00);
            }
            headBuffer.AddRange(data);
            // The checksum is taken over the finished buffer, so it must follow the data; its two
            // bytes replace the signature's last two.
            nextByte = CRC16.getInstance().CalculateCrc16(headBuffer.ToArray(), 8);
            headBuffer[6] = nextByte[0];
            headBuffer[7] = nextByte[1];
            File.WriteAllBytes(savePath, headBuffer.ToArray());
            post(MsgType.IclDone, savePath);
        }

        /// <summary>
        /// Hands a message to callbackFunc on the thread that created the operation.
        /// </summary>
        void post(MsgType type, object msg)
        {
            if (oper != null && callbackFunc != null)
                oper.Post(callbackFunc, new MyMessage(type, msg));
        }
        /// <summary>
        /// Writes the low len bytes of val big-endian, dropping higher ones; e.g. getBytes(0x12345,
        /// 2) gives 23 45.
        /// </summary>
        byte[] getBytes(int val, int len)
        {
            byte[] bytes = new byte[len];
            for (int i = 0; i < len; ++i)
            {
                bytes[len - i - 1] = (byte)(val % 256);
                val >>= 8;
            }
            return bytes;
        }

        /// <summary>
        /// Returns the first 0xFF followed by 0xDA, or -1 when none exists.
        /// </summary>
        int findStartOfScan(List<byte> list)
        {
            int index = -1;
            while (true)
            {
                index = list.IndexOf(0xff, index + 1);
                if (index == -1)
                    break;
                if (list[index + 1] == 0xda)
                    break;
            }
            return index;
        }

        /// <summary>
        /// Returns the last FF D9 pair, the JPEG end marker, or -1.
        /// </summary>
        int findFileEnd(List<byte> list)
        {
            int index = list.Count;
            while (true)
            {
                // Each pass searches before the 0xFF found last, so a 0xFF that is not followed by
                // 0xD9 is passed over.
                index = index > 0 ? list.LastIndexOf(0xff, index - 1) : -1;
                if (index == -1)
                    break;
                if (list[index + 1] == 0xd9)
                    break;
            }
            return index;
        }

        /// <summary>
        /// Cuts the scan header back to 12 bytes and truncates the image right after its last FF
        /// D9.
        /// </summary>
        byte[] editImage(byte[] img)
        {
            List<byte> list = new List<byte>();
            list.AddRange(img);

            int p = findStartOfScan(list);
            int len = list[p + 3];
            int extra = len - 12;
            if (extra > 0)
                list.RemoveRange(p + 14, extra);

            list[p + 3] = 0x0C;

            p = findFileEnd(list);
            list.RemoveRange(p + 2, list.Count - p - 2);

            return list.ToArray();
        }

        /// <summary>
        /// Returns index * 4 - count zero bytes, padding an index count bytes long out to entry
        /// index; e.g. count 8, index 5 give 12 zeros.
        /// </summary>
        byte[] repairIndex(int count, int index)
        {
            int ex = index * 4 - count;
            return getBytes(0x00, ex);
        }

        /// <summary>
        /// Reads the leading digits, e.g. 40abc gives 40; a name starting with a non-digit gives
        /// -1.
        /// </summary>
        int getId(string key)
        {
            char[] array = key.ToCharArray();
            string str = "";
            foreach (char c in array)
            {
                if (Char.IsDigit(c))
                {
                    str += c;
                }
                else
                {
                    break;
                }
            }

            if ((str.Length > 0))
            {
                return int.Parse(str);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads the last 20 bytes as ASCII and parses the text after the last "align" into
        /// alignSize, so a tail ending align4096 sets 4096; true only when positive.
        /// </summary>
        bool isAlign(byte[] img)
        {
            if (img.Length < 20)
                return false;
            byte[] a = new byte[20];
            Array.Copy(img, img.Length - 20, a, 0, 20);
            String s = Encoding.ASCII.GetString(a);
            int p = s.LastIndexOf("align");
            if (p < 0)
                return false;
            alignSize = int.Parse(s.Substring(p + 5));
            if (alignSize > 0)
                return true;
            return false;
        }

        /// <summary>
        /// The same packing getICL does inline, but returns null when the JPEG has no Start of Scan
        /// marker.
        /// </summary>
        public List<byte> pack1Img(byte[] img, int width, int height)
        {
            List<byte> buffer = new List<byte>();
            buffer.AddRange(getBytes(width, 2));
            buffer.AddRange(getBytes(height, 2));
            buffer.AddRange(getBytes(0, 6));
            buffer.AddRange(img);
            int p = findStartOfScan(buffer);
            if (p == -1)
            {
                return null;
            }
            int firstStart = p + 2 + 12;
            int remainder = firstStart % 4;
            if (remainder > 0)//补4字节对齐
            {
                int c = 4 - remainder;
                for (int a = 0; a < c; a++)
                {
                    buffer.Insert(firstStart, 0xff);
                }
                firstStart += c;
                buffer[p + 3] = (byte)(c + buffer[p + 3]);
            }
            byte[] buf = new byte[8];
            buffer.AddRange(buf);
            int scanLength = buffer.Count - firstStart;
            remainder = scanLength % 4;
            if (remainder > 0)//补4字节对齐
            {
                int c = 4 - remainder;
                for (int a = 0; a < c; a++)
                {
                    buffer.Add(0x00);
                }
                scanLength += c;
            }
            byte[] offsetBytes = getBytes(firstStart - 10, 2);
            buffer[4] = offsetBytes[0];
            buffer[5] = offsetBytes[1];
            byte[] lengthBytes = getBytes(scanLength, 4);
            buffer[6] = lengthBytes[0];
            buffer[7] = lengthBytes[1];
            buffer[8] = lengthBytes[2];
            buffer[9] = lengthBytes[3];

            return buffer;
        }

    }
}
