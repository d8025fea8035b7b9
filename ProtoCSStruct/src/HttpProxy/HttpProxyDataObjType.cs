/*
 * A single integer code, 1, for the HttpProxy server's own data object.
 */
namespace HttpProxy
{
	public static class HttpProxyDataObjType
	{
		public const int  HttpProxyServerData = 1;	//服务器自身的数据 //
	}
}
