/*
 * A single integer code, 1, for the BillLog server's own data object.
 */
namespace BillLog
{
	public static class BillLogDataObjType
	{
		public const int BillLogServerData  = 1;
	}
}
