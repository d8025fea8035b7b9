/*
 * A single integer code, 1, for the GameDB server's own data object.
 */
namespace GameDB
{
    public static class GameDBDataObjType
    {
        public const int GameDBServerData    = 1; //服务器自身的数据 //
    }
}
