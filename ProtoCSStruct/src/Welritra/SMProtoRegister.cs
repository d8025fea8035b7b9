/*
 * Registers the server-manager message set with the shared protobuf packer. The constructor takes
 * the packer from the factory singleton. RegisterPacket then binds thirteen SMMsgID values to
 * their message parsers, covering ping, client registration, console and agent commands, and file
 * transfer.
 */
using Google.Protobuf.WellKnownTypes;


namespace Welritra
{
	public class SMProtoRegister : Singleton<SMProtoRegister>
	{
		public SMProtoRegister()
		{
			m_protoPacker = Singleton<ProtoPackerFactory>.Instance.GetProtoBufPacker();
		}

		public void RegisterPacket()
		{
			// Each line pairs one ID with the Parser of its same-named message class, so a new SM
			// message needs its own line here to be bound.
			m_protoPacker.RegisterProtoType((int)SMMsgID.Ping, SMPing.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.ClientRegReq, SMClientRegReq.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.ClientRegRes, SMClientRegRes.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.ConsoleCommandReq, SMConsoleCommandReq.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.ConsoleCommandRes, SMConsoleCommandRes.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.AgentDoCommandReq, SMAgentDoCommandReq.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.AgentDoCommandRes, SMAgentDoCommandRes.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.TransFileNotify, SMTransFileNotify.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.FileContentReq, SMFileContentReq.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.FileContentRes, SMFileContentRes.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.FileRecvStateReq, SMFileRecvStateReq.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.FileRecvStateRes, SMFileRecvStateRes.Parser);
			m_protoPacker.RegisterProtoType((int)SMMsgID.CancelTransNotify, SMCancelTransNotify.Parser);
		}

		IProtoPacker m_protoPacker;
	}
}
