/*
 * Fills every inherited Language text property with English strings at construction, giving the
 * English counterpart of the Chinese class.
 */
namespace Excel2ICL.Language;

public class English : Language
{
    public English()
    {
        this.Title = "Multitle Language";
        this.btnExcel = "load excel";
        this.btnICL = "generate ICL";
        this.lblExcel = "please select excel file";
        this.tipA1Format = "A1 format error, example: 40;3;100*50, english char";
    }
}
