/*
 * Keys commander attributes by number, from Level to Lock.
 */
namespace ProtoCSStruct
{
    public enum CommanderAttr
    {
        None = 0,
        Level = 1,
        Exp = 2,
        HeroSlot = 3,
        Lock = 4,
        /// <summary>
        /// Max is one past Lock, so it bounds the range.
        /// </summary>
        Max = 5,
    }
}
