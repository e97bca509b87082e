namespace WEBPconv
{
    /// <summary>
    /// サイドメニュー
    /// </summary>
    internal sealed class MenuPanel
    {
    }
}
