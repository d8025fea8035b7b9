namespace Welritra
{
    /// <summary>
    /// Operating system found by OSUtils; Unknown (0) means not checked yet.
    /// </summary>
    public enum OSType
    {
        Unknown = 0,
        Windows,
        Linux,
    }
}
