namespace JalviVan.BarCodes
{
    // Summary description for IBarCode.
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IBarCode
    {
        /// <summary>
        /// The name of the display font
        /// </summary>
        string FontName { get;}

        /// <summary>
        /// A human readable font name (usually is different from the real one)
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// get the string to display
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string GetText(string value);

        /// <summary>
        /// True if the value is vaild for the barcode
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool IsValidCode(string value); 

    }
}
