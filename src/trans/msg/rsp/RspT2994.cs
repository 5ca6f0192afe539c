/*
 * Has no fields of its own, so Handler appends every other reply field as name=value#.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT2994 : RspBase
	{
	}
}
