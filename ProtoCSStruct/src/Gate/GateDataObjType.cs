/*
 * Integer codes 1 and 2 naming the data object kinds kept under Gate.
 */
namespace Gate
{
	public static class GateDataObjType
	{
		public const int ClientServiceData  = 1;
		public const int GateServerData     = 2; //服务器自身的数据 //
	}
}
