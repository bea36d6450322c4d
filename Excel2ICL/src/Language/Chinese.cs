/*
 * Fills every inherited Language text property with Chinese strings when constructed.
 */
namespace Excel2ICL.Language;

public class Chinese : Language
{
    public Chinese()
    {
        this.Title = "多语言第2版";
        this.btnExcel = "读excel";
        this.btnICL = "生成ICL";
        this.lblExcel = "请选择excel文件";
        this.tipA1Format = "A1格式不对,例子：40;3;100*50, 英文符号";
    }
}
