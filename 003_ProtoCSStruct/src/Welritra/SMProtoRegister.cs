using Google.Protobuf.WellKnownTypes;


namespace Welritra
{
	public class SMProtoRegister : Singleton<SMProtoRegister>
	{
		/// <summary>
		/// The packer is fetched once at construction, so the factory must be ready before this
		/// singleton first exists.
		/// </summary>
		public SMProtoRegister()
		{
			m_protoPacker = Singleton<ProtoPackerFactory>.Instance.GetProtoBufPacker();
		}

		/// <summary>
		/// Binds each server-manager message id to its protobuf parser; an unregistered id cannot
		/// be decoded by this packer.
		/// </summary>
		public void RegisterPacket()
		{
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerPing, SMPing.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerClientRegReq, SMClientRegReq.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerClientRegRes, SMClientRegRes.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerConsoleCommandReq, SMConsoleCommandReq.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerConsoleCommandRes, SMConsoleCommandRes.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerAgentDoCommandReq, SMAgentDoCommandReq.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerAgentDoCommandRes, SMAgentDoCommandRes.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerTransFileNotify, SMTransFileNotify.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerFileContentReq, SMFileContentReq.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerFileContentRes, SMFileContentRes.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerFileRecvStateReq, SMFileRecvStateReq.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerFileRecvStateRes, SMFileRecvStateRes.Parser);
			m_protoPacker.RegisterProtoType((int)MessageIDDef.Server_MessageID.ServerManagerCancelTransNotify, SMCancelTransNotify.Parser);
		}

		IProtoPacker m_protoPacker;
	}
}
