/*
 * A single integer code, 1, for the DB server's own data object.
 */
namespace DB
{
    public static class DBDataObjType
    {
        public const int DBServerData   = 1; //服务器自身的数据 //
    }
}
