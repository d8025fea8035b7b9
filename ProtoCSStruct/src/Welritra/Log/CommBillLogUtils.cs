/*
 * Builds a bill-log record for a mail operation and hands it to BillLogWriter, keyed by opuid or,
 * when opuid is 0, by the mail owner's Uid. Each method starts a BillLogHelper with a record type,
 * appends the mail's identity, timing, title and escaped content, totals chip and diamond
 * currency, and lists each attached good under indexed keys. The Begin and Ret variants differ in
 * record type and in the ret field. The ref overloads read text through GetString instead of
 * ToString, and the ref Begin overload also appends param1 to param5.
 */
using System;
using System.Text;


namespace Welritra.Log
{
	public static class CommBillLogUtils
	{
		/// <summary>
		/// A caller passing mail without ref binds to this overload, which reads text fields
		/// through ToString.
		/// </summary>
		public static void LogMailOpBegin(long opuid, ProtoCSStruct.DBMail mail, int opType)
		{
			BillLogHelper helper = new BillLogHelper((int)BillLogType.MailOpBegin);

			helper.Append("opUid", opuid);  //设为0则通过mail.Uid进行sharding
			helper.Append("opType", opType);
			helper.Append("mailID", mail.MailID);
			helper.Append("mailType", mail.MailType);
			helper.Append("ownerUid", mail.Uid);
			helper.Append("senderUid", mail.SenderUid);
			helper.Append("senderTime", mail.SendTime);
			helper.Append("insertUniqueID", mail.InsertUniqueID);
			helper.Append("getItemTime", mail.GetItemTime);
			helper.Append("deleteTime", mail.DeleteTime);
			helper.Append("title", mail.Title.ToString());
			// Each newline in the content becomes the two characters backslash and n, so the
			// content adds no raw line break to the log string.
			string content = mail.Content.ToString().Replace("\n", "\\n");
			helper.Append("content", content);
			// Only Chip and Diamond entries are summed; entries with any other currency ID are
			// skipped. Example: entries (Chip, 100), (Diamond, 5), (Chip, 50) give chip 150 and
			// diamond 5, and no entries give 0 for both.
			long chip = 0;
			long diamond = 0;
			for (int i = 0; i < mail.AddCurrency.Count; i++)
			{
				if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Chip)
				{
					chip += mail.AddCurrency[i].Value;
				}
				else if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Diamond)
				{
					diamond += mail.AddCurrency[i].Value;
				}
			}
			helper.Append("chip", chip);
			helper.Append("diamond", diamond);
			// Goods get position-numbered keys: the first good becomes itemid_0 and itemcount_0,
			// the second itemid_1 and itemcount_1. A mail with no goods adds no such keys.
			for (int j = 0; j < mail.AddGoods.Count; j++)
			{
				helper.Append("itemid_" + j.ToString(), mail.AddGoods[j].Id);
				helper.Append("itemcount_" + j.ToString(), mail.AddGoods[j].Value);
			}

			string log = helper.ToString();

			// Example: opuid 0 with mail.Uid 42 sends under 42, while opuid 7 sends under 7
			// whoever owns the mail.
			long logUid = opuid;
			if (logUid == 0)
			{
				logUid = mail.Uid;
			}

			BillLogWriter.Instance.SendToBillLogSvr(logUid, log);
		}

		/// <summary>
		/// Builds the same fields as the matching Begin overload, but types the record MailOpRet
		/// and adds the operation's ret code.
		/// </summary>
		public static void LogMailOpRet(long opuid, ProtoCSStruct.DBMail mail, int opType, int ret)
		{
			BillLogHelper helper = new BillLogHelper((int)BillLogType.MailOpRet);

			helper.Append("opUid", opuid);  //设为0则通过mail.Uid进行sharding
			helper.Append("opType", opType);
			helper.Append("mailID", mail.MailID);
			helper.Append("mailType", mail.MailType);
			helper.Append("ownerUid", mail.Uid);
			helper.Append("senderUid", mail.SenderUid);
			helper.Append("senderTime", mail.SendTime);
			// ret goes right after senderTime and ahead of insertUniqueID.
			helper.Append("ret", ret);
			helper.Append("insertUniqueID", mail.InsertUniqueID);
			helper.Append("getItemTime", mail.GetItemTime);
			helper.Append("deleteTime", mail.DeleteTime);
			helper.Append("title", mail.Title.ToString());
			string content = mail.Content.ToString().Replace("\n", "\\n");
			helper.Append("content", content);
			long chip = 0;
			long diamond = 0;
			for (int i = 0; i < mail.AddCurrency.Count; i++)
			{
				if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Chip)
				{
					chip += mail.AddCurrency[i].Value;
				}
				else if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Diamond)
				{
					diamond += mail.AddCurrency[i].Value;
				}
			}
			helper.Append("chip", chip);
			helper.Append("diamond", diamond);
			for (int j = 0; j < mail.AddGoods.Count; j++)
			{
				helper.Append("itemid_" + j.ToString(), mail.AddGoods[j].Id);
				helper.Append("itemcount_" + j.ToString(), mail.AddGoods[j].Value);
			}

			string log = helper.ToString();

			long logUid = opuid;
			if (logUid == 0)
			{
				logUid = mail.Uid;
			}

			BillLogWriter.Instance.SendToBillLogSvr(logUid, log);
		}


		/// <summary>
		/// Chosen when the caller passes mail by ref. Text comes from GetString, and this is the
		/// only overload that appends param1 to param5, placed after the goods.
		/// </summary>
		public static void LogMailOpBegin(long opuid, ref ProtoCSStruct.DBMail mail, int opType)
		{
			BillLogHelper helper = new BillLogHelper((int)BillLogType.MailOpBegin);

			helper.Append("opUid", opuid);  //设为0则通过mail.Uid进行sharding
			helper.Append("opType", opType);
			helper.Append("mailID", mail.MailID);
			helper.Append("mailType", mail.MailType);
			helper.Append("ownerUid", mail.Uid);
			helper.Append("senderUid", mail.SenderUid);
			helper.Append("senderTime", mail.SendTime);
			helper.Append("insertUniqueID", mail.InsertUniqueID);
			helper.Append("getItemTime", mail.GetItemTime);
			helper.Append("deleteTime", mail.DeleteTime);
			helper.Append("title", mail.Title.GetString());
			string content = mail.Content.GetString().Replace("\n", "\\n");
			helper.Append("content", content);
			long chip = 0;
			long diamond = 0;
			for (int i = 0; i < mail.AddCurrency.Count; i++)
			{
				if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Chip)
				{
					chip += mail.AddCurrency[i].Value;
				}
				else if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Diamond)
				{
					diamond += mail.AddCurrency[i].Value;
				}
			}
			helper.Append("chip", chip);
			helper.Append("diamond", diamond);
			for (int j = 0; j < mail.AddGoods.Count; j++)
			{
				helper.Append("itemid_" + j.ToString(), mail.AddGoods[j].Id);
				helper.Append("itemcount_" + j.ToString(), mail.AddGoods[j].Value);
			}
			helper.Append("param1", mail.Param1);
			helper.Append("param2", mail.Param2);
			helper.Append("param3", mail.Param3);
			helper.Append("param4", mail.Param4);
			helper.Append("param5", mail.Param5);

			string log = helper.ToString();

			long logUid = opuid;
			if (logUid == 0)
			{
				logUid = mail.Uid;
			}

			BillLogWriter.Instance.SendToBillLogSvr(logUid, log);
		}

		/// <summary>
		/// Ref counterpart of the MailOpRet logger. It reads text through GetString and, unlike the
		/// ref Begin overload, appends no param fields.
		/// </summary>
		public static void LogMailOpRet(long opuid, ref ProtoCSStruct.DBMail mail, int opType, int ret)
		{
			BillLogHelper helper = new BillLogHelper((int)BillLogType.MailOpRet);

			helper.Append("opUid", opuid);  //设为0则通过mail.Uid进行sharding
			helper.Append("opType", opType);
			helper.Append("mailID", mail.MailID);
			helper.Append("mailType", mail.MailType);
			helper.Append("ownerUid", mail.Uid);
			helper.Append("senderUid", mail.SenderUid);
			helper.Append("senderTime", mail.SendTime);
			helper.Append("ret", ret);
			helper.Append("insertUniqueID", mail.InsertUniqueID);
			helper.Append("getItemTime", mail.GetItemTime);
			helper.Append("deleteTime", mail.DeleteTime);
			helper.Append("title", mail.Title.GetString());
			string content = mail.Content.GetString().Replace("\n", "\\n");
			helper.Append("content", content);
			long chip = 0;
			long diamond = 0;
			for (int i = 0; i < mail.AddCurrency.Count; i++)
			{
				if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Chip)
				{
					chip += mail.AddCurrency[i].Value;
				}
				else if (mail.AddCurrency[i].Id == (int)ProtoCSStruct.CurrencyType.Diamond)
				{
					diamond += mail.AddCurrency[i].Value;
				}
			}
			helper.Append("chip", chip);
			helper.Append("diamond", diamond);
			for (int j = 0; j < mail.AddGoods.Count; j++)
			{
				helper.Append("itemid_" + j.ToString(), mail.AddGoods[j].Id);
				helper.Append("itemcount_" + j.ToString(), mail.AddGoods[j].Value);
			}

			string log = helper.ToString();

			long logUid = opuid;
			if (logUid == 0)
			{
				logUid = mail.Uid;
			}

			BillLogWriter.Instance.SendToBillLogSvr(logUid, log);
		}
	}
}
