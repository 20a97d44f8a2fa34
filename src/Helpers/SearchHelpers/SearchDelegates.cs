namespace ValreRen.Helpers.SearchHelpers
{
    /// <summary>
    /// 登录成功事件
    /// </summary>
    public delegate void LoginDelegate();

    /// <summary>
    /// 搜索进度事件
    /// </summary>
    public delegate void SearchDelegate();

    /// <summary>
    /// 取得搜索总数事件
    /// </summary>
    public delegate void GetSearchTotalCountDelegate(int totalCount);
}
