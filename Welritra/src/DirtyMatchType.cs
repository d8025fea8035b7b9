namespace Welritra
{
    /// <summary>
    /// How a dirty-word entry matches: Char anywhere in the text, Word only as a whole word.
    /// </summary>
    public enum DirtyMatchType
    {
        Char = 0,
        Word = 1,
    }

    /// <summary>
    /// A shield type is a bit index into DirtyString's level mask: an entry of level L is checked for
    /// type T when bit T of L is set. The callers pass the index as (DirtyShieldType)n.
    /// </summary>
    public enum DirtyShieldType
    {
    }
}
