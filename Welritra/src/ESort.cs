namespace Welritra
{
    /// <summary>
    /// Sort direction of one Sort&lt;T&gt; item.
    /// </summary>
    public enum ESort
    {
        Asc,
        Desc,
    }
}
