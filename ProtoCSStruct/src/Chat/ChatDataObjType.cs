/*
 * Integer codes 1 and 2 naming the data object kinds kept under Chat.
 */
namespace Chat
{
    public static class ChatDataObjType
    {
        public const int ChatServerData    = 1; //服务器自身的数据 //
        public const int PlayerTable       = 2;      
    }
}
