/*
 * Common string value accessor, letting code read or set any query control.
 */
namespace veldadex.control.query
{
    public interface IQueryControl
    {
        string ControlValue { get; set; }
    }
}
