namespace veldadex.control
{
    public class MyButton : System.Windows.Forms.Button
    {
    }
}
