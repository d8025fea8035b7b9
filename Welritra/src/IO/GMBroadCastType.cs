namespace Welritra.IO
{
    /// <summary>
    /// Whether a GM command may or must be broadcast to all servers (-allserver).
    /// </summary>
    public enum GMBroadCastType
    {
        GMBroadCastType_None,
        GMBroadCastType_CanNotBroad,
        GMBroadCastType_MustBroad,
    }
}
