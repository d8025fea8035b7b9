/*
 * Integer codes 1 to 3 naming the data object kinds kept under Operation.
 */
namespace Operation
{
	public static class OperationDataObjType
	{
		public const int OperationServerData = 1; //服务器自身的数据 //
		public const int MailDBDataType = 2;
		public const int ExchangeCodeCache = 3;
	}
}
