namespace veldadex.control.query
{
    /// <summary>
    /// 查询条件：代理机构（大赛分支机构）。与 CmbBranchIdByGameQryImp 相同：选定机构后填入同一容器里的
    /// CmbGameCodeQryImp；CmbGameCodeQryImp 在没有选机构时提示先选择
    /// </summary>
    public class CmbBranchIdGameQryImp : CmbBranchIdByGameQryImp
    {
    }
}
