/*
 * Handles a broadcast forward-match return: proc parses sBcMsg into a BcMsgTForwardMatch and
 * passes it to InsertNewMatchFlow without checking for an existing entry; clear has nothing to
 * reset.
 */
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg;

namespace veldadex.broadcast.bctrans
{
	public class BcTransonRecvRtnForwardMatch:BcTransBase
	{
		protected override void proc()
		{				
            veldadex.broadcast.bcmsg.BcMsgTForwardMatch tr = new veldadex.broadcast.bcmsg.BcMsgTForwardMatch();
			tr.Parse(sBcMsg);			
			veldadex.trans.EntrAndMatch.InsertNewMatchFlow(tr);
		}

		protected override void clear()
		{
		}


        public BcTransonRecvRtnForwardMatch()
		{	
		}
    }
}
