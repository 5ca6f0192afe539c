namespace veldadex.control
{
    public class ExcelUtil
    {
    }
}
