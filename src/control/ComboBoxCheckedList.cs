namespace veldadex.control
{
    public class ComboBoxCheckedList : System.Windows.Forms.UserControl
    {
    }
}
