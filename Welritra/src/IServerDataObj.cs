namespace Welritra
{
    /// <summary>
    /// A server data object held by ServerDataObjMgr under its data type (1..255).
    /// </summary>
    public interface IServerDataObj
    {
        int GetDataType();
    }
}
