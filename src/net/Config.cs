namespace veldadex.net
{
    public class Config
    {
    }
}
