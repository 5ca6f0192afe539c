namespace veldadex.control.query
{
    public class MonthQueryImp : System.Windows.Forms.UserControl
    {
    }
}
