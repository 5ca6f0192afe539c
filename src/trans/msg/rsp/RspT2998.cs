/*
 * Adds no fields to RspBase; Handler appends anything else it replies with as name=value#.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT2998 : RspBase
	{
	}
}
