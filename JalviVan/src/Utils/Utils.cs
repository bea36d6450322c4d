namespace JalviVan.Utils
{
    class Utils
    {
        /// <summary>
        /// The number made from the leading digits, so "12_a.png" gives 12; -1 when the name does
        /// not start with a digit.
        /// </summary>
        public static int getId(string key)
        {
            string str = "";
            foreach (char c in key)
            {
                if (!char.IsDigit(c)) break;
                str += c;
            }
            return str.Length <= 0 ? -1 : int.Parse(str);
        }

        /// <summary>
        /// The low len bytes of val, high byte first, so parseByte(0x1A2B, 2) gives 1A 2B.
        /// </summary>
        public static byte[] parseByte(int val, int len)
        {
            byte[] bytes = new byte[len];
            for (int i = len - 1; i >= 0; i--)
            {
                bytes[i] = (byte)val;
                val >>= 8;
            }
            return bytes;
        }
    }
}
