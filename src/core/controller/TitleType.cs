namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// MyAssetDetailController 的标题类型 (0 资产明细, 1 资产曲线, 2 收益明细, 3 收益曲线).
    /// </summary>
    public enum TitleType
    {
        NET = 2 // 收益明细
    }
}
