namespace veldadex.control
{
    public class TextBoxNumber : TextBoxGold
    {
    }
}
