/*
 * Builds an outgoing MessageData for a struct message: header from the arguments, body from the
 * shared ProtoCSStruct packer, then a log line chosen by object id.
 */
using ProtoCSStruct;
using Welritra.Service;

namespace Welritra
{
	public partial class StructPacketSender
	{
		/// <summary>
		/// Always returns a MessageData whose header is filled in; on packing failure the buffer
		/// stays empty and callers check Buffer.Data. The struct counterpart of
		/// PacketSender.PackMessagePrintf.
		/// </summary>
		public MessageData PackMessagePrintf<T>(uint dstserverID, int iMsgID, ref T structMessage, long iObjectID, uint headserverID) where T : struct, IStructMessage<T>
		{
			MessageData messageData = new MessageData();
			messageData.Header.Type = iMsgID;
			messageData.Header.ObjectID = iObjectID;
			// headserverID is what goes into the header; dstserverID serves here only in log text.
			messageData.Header.ServerID = headserverID;

			if (!Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker().PackMessage(ref structMessage, ref messageData))
			{
				// Ids that GateSessionID recognises go to the general log, any other id to the
				// per-user log keyed by that id; the same split is used for the trace output
				// below.
				if (GateSessionID.IsGateSessionIDOrUserID(iObjectID))
				{
					TraceLog.Error("PackMessage error server {0} msgId {1} iID {2} message {3}",
						ServerIDUtils.IDToString(dstserverID), iMsgID, iObjectID, structMessage.GetName());
				}
				else
				{
					TraceLog.UserError(iObjectID, "PackMessage error server {0} msgId {1} iID {2} message {3}",
						ServerIDUtils.IDToString(dstserverID), iMsgID, iObjectID, structMessage.GetName());
				}
				return messageData;
			}

			// The message text from ToString is built only when detail tracing is on and the
			// message id is not on the skip list.
			if (TraceLog.GetLogLevel() <= Log.LogLevel.TraceDetail && !TraceLog.IsSkipLogMsgID(iMsgID))
			{
				if (GateSessionID.IsGateSessionIDOrUserID(iObjectID))
				{
					TraceLog.TraceDetail("PackMessage send to server {0} msgId {1} iID {2} message {3} -> {4}",
						ServerIDUtils.IDToString(dstserverID), iMsgID, iObjectID, structMessage.GetName(), structMessage.ToString());
				}
				else
				{
					TraceLog.UserTraceDetail(iObjectID, "PackMessage send to server {0} msgId {1} iID {2} message {3} -> {4}",
						ServerIDUtils.IDToString(dstserverID), iMsgID, iObjectID, structMessage.GetName(), structMessage.ToString());
				}
			}
			return messageData;
		}
	}
}
