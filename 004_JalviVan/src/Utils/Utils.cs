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
    }
}
