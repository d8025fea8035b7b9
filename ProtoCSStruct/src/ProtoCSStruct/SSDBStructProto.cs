#pragma warning disable 1591, 612, 618

using System;

namespace ProtoCSStruct
{
	#region Messages

	public struct SSGetClientVersionReq : IStructMessage<SSGetClientVersionReq>
#if UNITY_2019_1_OR_NEWER
		unmanaged
#endif
	{
		public VersionInfo  Version;

		public const int SizeOf = 16 + 464;
		public int StructSizeof() {return SizeOf;}
		public string GetName() { return "SSGetClientVersionReq"; }

		public int CalculateSize()
		{
			int size = 0;
			if (Version.CalculateSize() != 0) {
				int __version_size = Version.CalculateSize();
				size += 1 + __version_size + WireFormat.ComputeLengthSize(__version_size);
			}
			return size;
		}

		public void Clear()
		{
			Version.Clear();
		}

		public void CopyFrom(ref SSGetClientVersionReq other)
		{
			Version.CopyFrom(ref other.Version);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Version.CalculateSize() != 0) {
				output.WriteTag(10);
				output.WriteLength(Version.CalculateSize());
			Version.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					Version.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __f__ = new MessageFormat();
			__f__.WriteLine("{");
			__f__.Indent();
			__f__.WriteLine("Version : " + Version.ToString());
			__f__.Outdent();
			return __f__.ToString();

		}
		public static StructMessageParser<SSGetClientVersionReq> Parser = new StructMessageParser<SSGetClientVersionReq>();
	}
	public struct SSGetClientVersionRes : IStructMessage<SSGetClientVersionRes>
#if UNITY_2019_1_OR_NEWER
		unmanaged
#endif
	{
		public VersionInfo  Version;
		public Int64  CurrVer;
		public FixedStructString32  CurrVerStr;

		public const int SizeOf = 40 + 520;
		public int StructSizeof() {return SizeOf;}
		public string GetName() { return "SSGetClientVersionRes"; }

		public int CalculateSize()
		{
			int size = 0;
			if (Version.CalculateSize() != 0) {
				int __version_size = Version.CalculateSize();
				size += 1 + __version_size + WireFormat.ComputeLengthSize(__version_size);
			}

			if (CurrVer != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(CurrVer);
			}

			if (CurrVerStr.Length != 0) {
				int __currVerStr_size = CurrVerStr.CalculateSize();
				size += 1 + __currVerStr_size + WireFormat.ComputeLengthSize(__currVerStr_size);
			}

			return size;
		}

		public void Clear()
		{
			Version.Clear();
			if (CurrVer != 0L) {
				CurrVer = 0L;
			}
			CurrVerStr.Clear();
		}

		public void CopyFrom(ref SSGetClientVersionRes other)
		{
			Version.CopyFrom(ref other.Version);
			CurrVer = other.CurrVer;
			CurrVerStr.CopyFrom(ref other.CurrVerStr);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Version.CalculateSize() != 0) {
				output.WriteTag(10);
				output.WriteLength(Version.CalculateSize());
			Version.WriteTo(output);
			}
			if (CurrVer != 0L) {
				output.WriteTag(16);
				output.WriteInt64(CurrVer);
			}
			if (CurrVerStr.Length != 0) {
				output.WriteTag(26);
				CurrVerStr.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					Version.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 16: {
					CurrVer = input.ReadInt64();
					break;
				}
				case 26: {
					try {
						CurrVerStr.ReadFrom(input);
					} catch(Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGetClientVersionRes.CurrVerStr] parse error, "+ex.Message);
					}
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __f__ = new MessageFormat();
			__f__.WriteLine("{");
			__f__.Indent();
			__f__.WriteLine("Version : " + Version.ToString());
			__f__.WriteLine("CurrVer : " + CurrVer.ToString() + ",");
			__f__.WriteLine("CurrVerStr : \"" + CurrVerStr.ToString() + "\" }");
			__f__.Outdent();
			return __f__.ToString();

		}
		public static StructMessageParser<SSGetClientVersionRes> Parser = new StructMessageParser<SSGetClientVersionRes>();
	}
	public struct SSQueryRoleDbReq : IStructMessage<SSQueryRoleDbReq>
#if UNITY_2019_1_OR_NEWER
		unmanaged
#endif
	{
		public Int64  Uid;
		public Int64  GameId;
		public Int32  Realm;
		public FixedStructString32  LangOnCreate;
		public Int32  NoCreate;
		public Int32  IsGm;
		public UInt32  GameServerID;
		public Int32  ArenaEnterType;
		public ArenaType  AreaType;
		public QueryArenaDefenceReason  Reason;
		public SimpleArenaGroupOne  RivalList;

		public const int SizeOf = 176 + 8;
		public int StructSizeof() {return SizeOf;}
		public string GetName() { return "SSQueryRoleDbReq"; }

		public int CalculateSize()
		{
			int size = 0;
			if (Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}

			if (GameId != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(GameId);
			}

			if (Realm != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Realm);
			}

			if (LangOnCreate.Length != 0) {
				int __langOnCreate_size = LangOnCreate.CalculateSize();
				size += 1 + __langOnCreate_size + WireFormat.ComputeLengthSize(__langOnCreate_size);
			}

			if (NoCreate != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NoCreate);
			}

			if (IsGm != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsGm);
			}

			if (GameServerID != 0U) {
				size += 1 + WireFormat.ComputeUInt32Size(GameServerID);
			}

			if (ArenaEnterType != 0) {
				size += 1 + WireFormat.ComputeInt32Size(ArenaEnterType);
			}

			if ((int)AreaType != 0) {
				size += 1 + WireFormat.ComputeEnumSize((int)AreaType);
			}

			if ((int)Reason != 0) {
				size += 1 + WireFormat.ComputeEnumSize((int)Reason);
			}
			if (RivalList.CalculateSize() != 0) {
				int __rivalList_size = RivalList.CalculateSize();
				size += 1 + __rivalList_size + WireFormat.ComputeLengthSize(__rivalList_size);
			}

			return size;
		}

		public void Clear()
		{
			if (Uid != 0L) {
				Uid = 0L;
			}
			if (GameId != 0L) {
				GameId = 0L;
			}
			if (Realm != 0) {
				Realm = 0;
			}
			LangOnCreate.Clear();
			if (NoCreate != 0) {
				NoCreate = 0;
			}
			if (IsGm != 0) {
				IsGm = 0;
			}
			if (GameServerID != 0U) {
				GameServerID = 0U;
			}
			if (ArenaEnterType != 0) {
				ArenaEnterType = 0;
			}
			if ((int)AreaType != 0) {
				AreaType = ArenaType.None;
			}
			if ((int)Reason != 0) {
				Reason = QueryArenaDefenceReason.Node;
			}
			RivalList.Clear();
		}

		public void CopyFrom(ref SSQueryRoleDbReq other)
		{
			Uid = other.Uid;
			GameId = other.GameId;
			Realm = other.Realm;
			LangOnCreate.CopyFrom(ref other.LangOnCreate);
			NoCreate = other.NoCreate;
			IsGm = other.IsGm;
			GameServerID = other.GameServerID;
			ArenaEnterType = other.ArenaEnterType;
			AreaType = other.AreaType;
			Reason = other.Reason;
			RivalList.CopyFrom(ref other.RivalList);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Uid != 0L) {
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}
			if (GameId != 0L) {
				output.WriteTag(16);
				output.WriteInt64(GameId);
			}
			if (Realm != 0) {
				output.WriteTag(24);
				output.WriteInt32(Realm);
			}
			if (LangOnCreate.Length != 0) {
				output.WriteTag(34);
				LangOnCreate.WriteTo(output);
			}
			if (NoCreate != 0) {
				output.WriteTag(40);
				output.WriteInt32(NoCreate);
			}
			if (IsGm != 0) {
				output.WriteTag(48);
				output.WriteInt32(IsGm);
			}
			if (GameServerID != 0U) {
				output.WriteTag(56);
				output.WriteUInt32(GameServerID);
			}
			if (ArenaEnterType != 0) {
				output.WriteTag(64);
				output.WriteInt32(ArenaEnterType);
			}
			if ((int)AreaType != 0) {
				output.WriteTag(72);
				output.WriteEnum((int)AreaType);
			}
			if ((int)Reason != 0) {
				output.WriteTag(80);
				output.WriteEnum((int)Reason);
			}
			if (RivalList.CalculateSize() != 0) {
				output.WriteTag(90);
				output.WriteLength(RivalList.CalculateSize());
			RivalList.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
					Uid = input.ReadInt64();
					break;
				}
				case 16: {
					GameId = input.ReadInt64();
					break;
				}
				case 24: {
					Realm = input.ReadInt32();
					break;
				}
				case 34: {
					try {
						LangOnCreate.ReadFrom(input);
					} catch(Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSQueryRoleDbReq.LangOnCreate] parse error, "+ex.Message);
					}
					break;
				}
				case 40: {
					NoCreate = input.ReadInt32();
					break;
				}
				case 48: {
					IsGm = input.ReadInt32();
					break;
				}
				case 56: {
					GameServerID = input.ReadUInt32();
					break;
				}
				case 64: {
					ArenaEnterType = input.ReadInt32();
					break;
				}
				case 72: {
					AreaType = (ArenaType)input.ReadEnum();
					break;
				}
				case 80: {
					Reason = (QueryArenaDefenceReason)input.ReadEnum();
					break;
				}
				case 90: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					RivalList.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __f__ = new MessageFormat();
			__f__.WriteLine("{");
			__f__.Indent();
			__f__.WriteLine("Uid : " + Uid.ToString() + ",");
			__f__.WriteLine("GameId : " + GameId.ToString() + ",");
			__f__.WriteLine("Realm : " + Realm.ToString() + ",");
			__f__.WriteLine("LangOnCreate : \"" + LangOnCreate.ToString() + "\",");
			__f__.WriteLine("NoCreate : " + NoCreate.ToString() + ",");
			__f__.WriteLine("IsGm : " + IsGm.ToString() + ",");
			__f__.WriteLine("GameServerID : " + GameServerID.ToString() + ",");
			__f__.WriteLine("ArenaEnterType : " + ArenaEnterType.ToString() + ",");
			__f__.WriteLine("AreaType : " + AreaType.ToString() + "(" + ((int)AreaType).ToString() +"),");
			__f__.WriteLine("Reason : " + Reason.ToString() + "(" + ((int)Reason).ToString() +"),");
			__f__.WriteLine("RivalList : " + RivalList.ToString());
			__f__.Outdent();
			return __f__.ToString();

		}
		public static StructMessageParser<SSQueryRoleDbReq> Parser = new StructMessageParser<SSQueryRoleDbReq>();
	}
	public struct SSQueryRoleDbRes : IStructMessage<SSQueryRoleDbRes>
#if UNITY_2019_1_OR_NEWER
		unmanaged
#endif
	{
		public Int32  Ret;
		public Int64  Uid;
		public Int32  Realm;
		public DBRoleBase  RoleBase;
		public DBRoleData  RoleData;
		public DBRoleUnimportanceData  UnimportanceData;
		public Int64  GagChatEndTime;
		public FixedStructString256  FirebasePushId;
		public Int64  FreezeTime;
		public Int32  IsFirstCreate;
		public Int32  IsGm;
		public UInt32  GameServerID;
		public Int32  ArenaEnterType;
		public ArenaType  AreaType;
		public QueryArenaDefenceReason  Reason;
		public SimpleArenaGroupOne  RivalList;

		public const int SizeOf = 655104 + 16;
		public int StructSizeof() {return SizeOf;}
		public string GetName() { return "SSQueryRoleDbRes"; }

		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}
			if (Realm != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Realm);
			}

			if (RoleBase.CalculateSize() != 0) {
				int __roleBase_size = RoleBase.CalculateSize();
				size += 1 + __roleBase_size + WireFormat.ComputeLengthSize(__roleBase_size);
			}

			if (RoleData.CalculateSize() != 0) {
				int __roleData_size = RoleData.CalculateSize();
				size += 1 + __roleData_size + WireFormat.ComputeLengthSize(__roleData_size);
			}

			if (UnimportanceData.CalculateSize() != 0) {
				int __unimportanceData_size = UnimportanceData.CalculateSize();
				size += 1 + __unimportanceData_size + WireFormat.ComputeLengthSize(__unimportanceData_size);
			}
			if (GagChatEndTime != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(GagChatEndTime);
			}

			if (FirebasePushId.Length != 0) {
				int __firebasePushId_size = FirebasePushId.CalculateSize();
				size += 1 + __firebasePushId_size + WireFormat.ComputeLengthSize(__firebasePushId_size);
			}
			if (FreezeTime != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(FreezeTime);
			}
			if (IsFirstCreate != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsFirstCreate);
			}
			if (IsGm != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsGm);
			}
			if (GameServerID != 0U) {
				size += 1 + WireFormat.ComputeUInt32Size(GameServerID);
			}
			if (ArenaEnterType != 0) {
				size += 1 + WireFormat.ComputeInt32Size(ArenaEnterType);
			}

			if ((int)AreaType != 0) {
				size += 1 + WireFormat.ComputeEnumSize((int)AreaType);
			}

			if ((int)Reason != 0) {
				size += 1 + WireFormat.ComputeEnumSize((int)Reason);
			}
			if (RivalList.CalculateSize() != 0) {
				int __rivalList_size = RivalList.CalculateSize();
				size += 2 + __rivalList_size + WireFormat.ComputeLengthSize(__rivalList_size);
			}

			return size;
		}

		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			if (Uid != 0L) {
				Uid = 0L;
			}
			if (Realm != 0) {
				Realm = 0;
			}
			RoleBase.Clear();
			RoleData.Clear();
			UnimportanceData.Clear();
			if (GagChatEndTime != 0L) {
				GagChatEndTime = 0L;
			}
			FirebasePushId.Clear();
			if (FreezeTime != 0L) {
				FreezeTime = 0L;
			}
			if (IsFirstCreate != 0) {
				IsFirstCreate = 0;
			}
			if (IsGm != 0) {
				IsGm = 0;
			}
			if (GameServerID != 0U) {
				GameServerID = 0U;
			}
			if (ArenaEnterType != 0) {
				ArenaEnterType = 0;
			}
			if ((int)AreaType != 0) {
				AreaType = ArenaType.None;
			}
			if ((int)Reason != 0) {
				Reason = QueryArenaDefenceReason.Node;
			}
			RivalList.Clear();
		}

		public void CopyFrom(ref SSQueryRoleDbRes other)
		{
			Ret = other.Ret;
			Uid = other.Uid;
			Realm = other.Realm;
			RoleBase.CopyFrom(ref other.RoleBase);
			RoleData.CopyFrom(ref other.RoleData);
			UnimportanceData.CopyFrom(ref other.UnimportanceData);
			GagChatEndTime = other.GagChatEndTime;
			FirebasePushId.CopyFrom(ref other.FirebasePushId);
			FreezeTime = other.FreezeTime;
			IsFirstCreate = other.IsFirstCreate;
			IsGm = other.IsGm;
			GameServerID = other.GameServerID;
			ArenaEnterType = other.ArenaEnterType;
			AreaType = other.AreaType;
			Reason = other.Reason;
			RivalList.CopyFrom(ref other.RivalList);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Uid != 0L) {
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}
			if (Realm != 0) {
				output.WriteTag(24);
				output.WriteInt32(Realm);
			}
			if (RoleBase.CalculateSize() != 0) {
				output.WriteTag(34);
				output.WriteLength(RoleBase.CalculateSize());
			RoleBase.WriteTo(output);
			}
			if (RoleData.CalculateSize() != 0) {
				output.WriteTag(42);
				output.WriteLength(RoleData.CalculateSize());
			RoleData.WriteTo(output);
			}
			if (UnimportanceData.CalculateSize() != 0) {
				output.WriteTag(50);
				output.WriteLength(UnimportanceData.CalculateSize());
			UnimportanceData.WriteTo(output);
			}
			if (GagChatEndTime != 0L) {
				output.WriteTag(56);
				output.WriteInt64(GagChatEndTime);
			}
			if (FirebasePushId.Length != 0) {
				output.WriteTag(66);
				FirebasePushId.WriteTo(output);
			}
			if (FreezeTime != 0L) {
				output.WriteTag(72);
				output.WriteInt64(FreezeTime);
			}
			if (IsFirstCreate != 0) {
				output.WriteTag(80);
				output.WriteInt32(IsFirstCreate);
			}
			if (IsGm != 0) {
				output.WriteTag(88);
				output.WriteInt32(IsGm);
			}
			if (GameServerID != 0U) {
				output.WriteTag(96);
				output.WriteUInt32(GameServerID);
			}
			if (ArenaEnterType != 0) {
				output.WriteTag(104);
				output.WriteInt32(ArenaEnterType);
			}
			if ((int)AreaType != 0) {
				output.WriteTag(112);
				output.WriteEnum((int)AreaType);
			}
			if ((int)Reason != 0) {
				output.WriteTag(120);
				output.WriteEnum((int)Reason);
			}
			if (RivalList.CalculateSize() != 0) {
				output.WriteTag(130);
				output.WriteLength(RivalList.CalculateSize());
			RivalList.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
					Ret = input.ReadInt32();
					break;
				}
				case 16: {
					Uid = input.ReadInt64();
					break;
				}
				case 24: {
					Realm = input.ReadInt32();
					break;
				}
				case 34: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					RoleBase.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 42: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					RoleData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 50: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					UnimportanceData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 56: {
					GagChatEndTime = input.ReadInt64();
					break;
				}
				case 66: {
					try {
						FirebasePushId.ReadFrom(input);
					} catch(Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSQueryRoleDbRes.FirebasePushId] parse error, "+ex.Message);
					}
					break;
				}
				case 72: {
					FreezeTime = input.ReadInt64();
					break;
				}
				case 80: {
					IsFirstCreate = input.ReadInt32();
					break;
				}
				case 88: {
					IsGm = input.ReadInt32();
					break;
				}
				case 96: {
					GameServerID = input.ReadUInt32();
					break;
				}
				case 104: {
					ArenaEnterType = input.ReadInt32();
					break;
				}
				case 112: {
					AreaType = (ArenaType)input.ReadEnum();
					break;
				}
				case 120: {
					Reason = (QueryArenaDefenceReason)input.ReadEnum();
					break;
				}
				case 130: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					RivalList.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __f__ = new MessageFormat();
			__f__.WriteLine("{");
			__f__.Indent();
			__f__.WriteLine("Ret : " + Ret.ToString() + ",");
			__f__.WriteLine("Uid : " + Uid.ToString() + ",");
			__f__.WriteLine("Realm : " + Realm.ToString() + ",");
			__f__.WriteLine("RoleBase : " + RoleBase.ToString());
			__f__.WriteLine("RoleData : " + RoleData.ToString());
			__f__.WriteLine("UnimportanceData : " + UnimportanceData.ToString());
			__f__.WriteLine("GagChatEndTime : " + GagChatEndTime.ToString() + ",");
			__f__.WriteLine("FirebasePushId : \"" + FirebasePushId.ToString() + "\",");
			__f__.WriteLine("FreezeTime : " + FreezeTime.ToString() + ",");
			__f__.WriteLine("IsFirstCreate : " + IsFirstCreate.ToString() + ",");
			__f__.WriteLine("IsGm : " + IsGm.ToString() + ",");
			__f__.WriteLine("GameServerID : " + GameServerID.ToString() + ",");
			__f__.WriteLine("ArenaEnterType : " + ArenaEnterType.ToString() + ",");
			__f__.WriteLine("AreaType : " + AreaType.ToString() + "(" + ((int)AreaType).ToString() +"),");
			__f__.WriteLine("Reason : " + Reason.ToString() + "(" + ((int)Reason).ToString() +"),");
			__f__.WriteLine("RivalList : " + RivalList.ToString());
			__f__.Outdent();
			return __f__.ToString();

		}
		public static StructMessageParser<SSQueryRoleDbRes> Parser = new StructMessageParser<SSQueryRoleDbRes>();
	}
	public struct SSQueryFriendListReq : IStructMessage<SSQueryFriendListReq>
#if UNITY_2019_1_OR_NEWER
		unmanaged
#endif
	{
		public Int64  Uid;

		public const int SizeOf = 8;
		public int StructSizeof() {return SizeOf;}
		public string GetName() { return "SSQueryFriendListReq"; }

		public int CalculateSize()
		{
			int size = 0;
			if (Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}
			return size;
		}

		public void Clear()
		{
			if (Uid != 0L) {
				Uid = 0L;
			}
		}

		public void CopyFrom(ref SSQueryFriendListReq other)
		{
			Uid = other.Uid;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Uid != 0L) {
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
					Uid = input.ReadInt64();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __f__ = new MessageFormat();
			__f__.WriteLine("{");
			__f__.Indent();
			__f__.WriteLine("Uid : " + Uid.ToString() + " }");
			__f__.Outdent();
			return __f__.ToString();

		}
		public static StructMessageParser<SSQueryFriendListReq> Parser = new StructMessageParser<SSQueryFriendListReq>();
	}
	public struct SSQueryFriendListRes : IStructMessage<SSQueryFriendListRes>
#if UNITY_2019_1_OR_NEWER
		unmanaged
#endif
	{
		public Int64  Uid;
		public DBFriendSelf  Self;
		public DBFriendList  List;
		public DBFriendOpData  OpData;

		public const int SizeOf = 108344 + 16;
		public int StructSizeof() {return SizeOf;}
		public string GetName() { return "SSQueryFriendListRes"; }

		public int CalculateSize()
		{
			int size = 0;
			if (Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}

			if (Self.CalculateSize() != 0) {
				int __self_size = Self.CalculateSize();
				size += 1 + __self_size + WireFormat.ComputeLengthSize(__self_size);
			}

			if (List.CalculateSize() != 0) {
				int __list_size = List.CalculateSize();
				size += 1 + __list_size + WireFormat.ComputeLengthSize(__list_size);
			}

			if (OpData.CalculateSize() != 0) {
				int __opData_size = OpData.CalculateSize();
				size += 1 + __opData_size + WireFormat.ComputeLengthSize(__opData_size);
			}

			return size;
		}

		public void Clear()
		{
			if (Uid != 0L) {
				Uid = 0L;
			}
			Self.Clear();
			List.Clear();
			OpData.Clear();
		}

		public void CopyFrom(ref SSQueryFriendListRes other)
		{
			Uid = other.Uid;
			Self.CopyFrom(ref other.Self);
			List.CopyFrom(ref other.List);
			OpData.CopyFrom(ref other.OpData);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Uid != 0L) {
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}
			if (Self.CalculateSize() != 0) {
				output.WriteTag(18);
				output.WriteLength(Self.CalculateSize());
			Self.WriteTo(output);
			}
			if (List.CalculateSize() != 0) {
				output.WriteTag(26);
				output.WriteLength(List.CalculateSize());
			List.WriteTo(output);
			}
			if (OpData.CalculateSize() != 0) {
				output.WriteTag(34);
				output.WriteLength(OpData.CalculateSize());
			OpData.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
					Uid = input.ReadInt64();
					break;
				}
				case 18: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					Self.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 26: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					List.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 34: {
					int limit = input.ReadLength();
					int oldLimit = input.PushLimit(limit);
					OpData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __f__ = new MessageFormat();
			__f__.WriteLine("{");
			__f__.Indent();
			__f__.WriteLine("Uid : " + Uid.ToString() + ",");
			__f__.WriteLine("Self : " + Self.ToString());
			__f__.WriteLine("List : " + List.ToString());
			__f__.WriteLine("OpData : " + OpData.ToString());
			__f__.Outdent();
			return __f__.ToString();

		}
		public static StructMessageParser<SSQueryFriendListRes> Parser = new StructMessageParser<SSQueryFriendListRes>();
	}
	#endregion
}
#pragma warning restore 1591, 612, 618
