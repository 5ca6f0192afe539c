/*
 * Skeleton for broadcast handlers. Init stores the raw text in sBcMsg. DisposeProc then runs the
 * subclass's proc, and it runs clear even when proc throws.
 */
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 广播处理的基类：Init 收下报文，DisposeProc 依次调用子类的 proc 与 clear
    /// </summary>
    public abstract class BcTransBase
    {
        protected string sBcMsg = "";

        public void Init(string v_sBcMsg)
        {
            sBcMsg = v_sBcMsg;
        }

        public void DisposeProc()
        {
            try
            {
                proc();
            }
            finally
            {
                // The exception from proc still reaches DisposeProc's caller after clear has run.
                clear();
            }
        }

        protected abstract void proc();

        protected abstract void clear();
    }
}
