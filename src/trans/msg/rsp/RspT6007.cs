/*
 * Has no list fields, so Handler picks the form of each list from its name.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT6007 : RspBase
	{
	}
}
