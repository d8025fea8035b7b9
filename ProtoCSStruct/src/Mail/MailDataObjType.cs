/*
 * A single integer code, 1, for the Mail server's own data object.
 */
namespace Mail
{
	public static class MailDataObjType
	{
		public const int MailServerData = 1; //服务器自身的数据 //
	}
}
