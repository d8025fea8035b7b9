/*
 * A single integer code, 1, for the HttpProxyWorld server's own data object.
 */
namespace HttpProxyWorld
{
	public static class HttpProxyWorldDataObjType
	{
		public const int  HttpProxyWorldServerData = 1; //服务器自身的数据 //
	}
}
