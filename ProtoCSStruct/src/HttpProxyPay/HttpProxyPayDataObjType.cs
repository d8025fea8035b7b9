/*
 * Integer codes 1 to 3 naming the data object kinds kept under HttpProxyPay.
 */
namespace HttpProxyPay
{
	public static class HttpProxyPayDataObjType
	{
		public const int  HttpProxyPayServerData = 1; //服务器自身的数据 //
		public const int  PlayerTable				= 2;
		public const int HttpContextTable = 3;
	}
}
