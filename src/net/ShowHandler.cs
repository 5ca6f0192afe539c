/*
 * Delegate type for callbacks that take no arguments and return nothing.
 */
namespace veldadex.net
{    
    public delegate void ShowHandler();
}
