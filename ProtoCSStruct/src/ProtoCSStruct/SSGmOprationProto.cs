/*
 * Six message structs each carry fixed-size fields and move them to and from a protobuf-style wire
 * encoding through CodedOutputStream and CodedInputStream. Every struct exposes the same members:
 * CalculateSize, Clear, CopyFrom, WriteTo, ReadFrom, ToString and a static Parser. CalculateSize
 * and WriteTo test the same conditions, so the byte count CalculateSize predicts matches what
 * WriteTo emits. ReadFrom loops over tags until the stream or the current limit ends, and it skips
 * any tag it does not know. The structs nest: SSGmQueryUserAccountInfoRes holds a repeated role
 * list, and SSGmQueryUserRoletInfoRes embeds three DB* message structs, which it frames with a
 * length prefix and reads under a pushed input limit.
 */
using System;

namespace ProtoCSStruct 
{
	/// <summary>
	/// 查询用户订单信息
	/// Request message for `SSGmQueryUserPayRecord`.
	/// </summary>
	public struct SSGmQueryUserPayRecordReq : IStructMessage<SSGmQueryUserPayRecordReq> {
		/// <summary>
		/// StructSizeof returns this constant unchanged, whatever the fields hold; the encoded byte
		/// count comes from CalculateSize instead.
		/// </summary>
		public const int SizeOf = 248;
		
		/// <summary>
		/// Wire field 2; the message declares no field 1, so an incoming tag 8 falls to the default
		/// branch and is skipped.
		/// </summary>
		public int UID;
		public FixedStructString32 OrderId;		//订单ID
		public long StartTime;		//开始时间
		public long EndTime;		//截至时间
		public int Status;		//订单状态
		public FixedStructString64 OrderId3rd;		//第三方订单ID
		/// <summary>
		/// Written with WriteUInt32, so values above int.MaxValue still encode as a varint of at
		/// most five bytes.
		/// </summary>
		public uint Guid;
		/// <summary>
		/// A zero Pageindex or Pagesize is never written, so on the receiving side zero and absent
		/// read back the same.
		/// </summary>
		public int Pageindex;
		public int Pagesize;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSGmQueryUserPayRecordReq";
		}

		/// <summary>
		/// Each field adds its cost only when it is non-default. One tag byte is enough because
		/// every tag here (16 to 80) is below 128. Example: UID = 300 is a two-byte varint, giving
		/// 3, and Pagesize = 20 gives 1 + 1 = 2. With every other field default, the result is 5.
		/// </summary>
		public int
		CalculateSize ()
		{
			int res = 0;
			// optional int32 UID = 2;
			if (UID != 0) {
				// A negative int32 is encoded as a ten-byte varint under standard protobuf rules,
				// so negative UID or Status values cost eleven bytes with their tag.
				res += 1 + WireFormat.ComputeInt32Size(UID);
			}
			// optional string OrderId = 3;
			if (OrderId.Length != 0) {
				// A string costs one tag byte, plus the payload size the fixed string reports,
				// plus a varint length prefix. A 10-byte OrderId adds 1 + 10 + 1 = 12. The prefix
				// grows to two bytes once the payload reaches 128.
				int __size = OrderId.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional int64 StartTime = 4;
			if (StartTime != 0L) {
				res += 1 + WireFormat.ComputeInt64Size(StartTime);
			}
			// optional int64 EndTime = 5;
			if (EndTime != 0L) {
				res += 1 + WireFormat.ComputeInt64Size(EndTime);
			}
			// optional int32 Status = 6;
			if (Status != 0) {
				res += 1 + WireFormat.ComputeInt32Size(Status);
			}
			// optional string OrderId3rd = 7;
			if (OrderId3rd.Length != 0) {
				int __size = OrderId3rd.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional uint32 Guid = 8;
			if (Guid != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Guid);
			}
			// optional int32 Pageindex = 9;
			if (Pageindex != 0) {
				res += 1 + WireFormat.ComputeInt32Size(Pageindex);
			}
			// optional int32 Pagesize = 10;
			if (Pagesize != 0) {
				res += 1 + WireFormat.ComputeInt32Size(Pagesize);
			}
			return res;
		}

		/// <summary>
		/// Leaves every scalar at zero and both fixed strings cleared. ReadFrom overwrites only the
		/// fields present in its input, so call this first when reusing an instance.
		/// </summary>
		public void 
		Clear ()
		{
			if (UID != 0) {
				UID = 0;
			}
			OrderId.Clear();
			if (StartTime != 0L) {
				StartTime = 0L;
			}
			if (EndTime != 0L) {
				EndTime = 0L;
			}
			if (Status != 0) {
				Status = 0;
			}
			OrderId3rd.Clear();
			if (Guid != 0) {
				Guid = 0;
			}
			if (Pageindex != 0) {
				Pageindex = 0;
			}
			if (Pagesize != 0) {
				Pagesize = 0;
			}
		}

		/// <summary>
		/// The source is taken by ref, so the struct is not copied just to make the call. Scalars
		/// are assigned directly, and the strings copy through their own CopyFrom.
		/// </summary>
		public void 
		CopyFrom (ref SSGmQueryUserPayRecordReq other)
		{
			this.UID = other.UID;
			this.OrderId.CopyFrom(ref other.OrderId);
			this.StartTime = other.StartTime;
			this.EndTime = other.EndTime;
			this.Status = other.Status;
			this.OrderId3rd.CopyFrom(ref other.OrderId3rd);
			this.Guid = other.Guid;
			this.Pageindex = other.Pageindex;
			this.Pagesize = other.Pagesize;
		}
		
		/// <summary>
		/// Fields go out in ascending field-number order under the same non-zero tests as
		/// CalculateSize. Each tag is (field &lt;&lt; 3) | wire type: UID, field 2 as a varint,
		/// gives 16, and OrderId, field 3 length-delimited, gives 26.
		/// </summary>
		public void 
		WriteTo (CodedOutputStream output)
		{
			// optional int32 UID = 2;
			if (this.UID != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.UID);
			}
			// optional string OrderId = 3;
			if (this.OrderId.Length != 0) {
				output.WriteTag(26);
				this.OrderId.WriteTo(output);
			}
			// optional int64 StartTime = 4;
			if (this.StartTime != 0L) {
				output.WriteTag(32);
				output.WriteInt64(this.StartTime);
			}
			// optional int64 EndTime = 5;
			if (this.EndTime != 0L) {
				output.WriteTag(40);
				output.WriteInt64(this.EndTime);
			}
			// optional int32 Status = 6;
			if (this.Status != 0) {
				output.WriteTag(48);
				output.WriteInt32(this.Status);
			}
			// optional string OrderId3rd = 7;
			if (this.OrderId3rd.Length != 0) {
				output.WriteTag(58);
				this.OrderId3rd.WriteTo(output);
			}
			// optional uint32 Guid = 8;
			if (this.Guid != 0) {
				output.WriteTag(64);
				output.WriteUInt32(this.Guid);
			}
			// optional int32 Pageindex = 9;
			if (this.Pageindex != 0) {
				output.WriteTag(72);
				output.WriteInt32(this.Pageindex);
			}
			// optional int32 Pagesize = 10;
			if (this.Pagesize != 0) {
				output.WriteTag(80);
				output.WriteInt32(this.Pagesize);
			}
		}
		
		/// <summary>
		/// ReadTag returns 0 at the end of the input or of a pushed limit, and that ends the loop.
		/// If the same tag appears twice, the later value wins. A field sent with an unexpected
		/// wire type produces a different tag and is skipped like an unknown field.
		/// </summary>
		public void
		ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch (tag) {
			default:
				// Skipping unknown tags lets input carrying extra fields still parse instead of
				// failing.
				input.SkipLastField();
				break;
			case 16:
				{
					UID = input.ReadInt32();
					break;
				}
			case 26:
				{
					// A failure inside the string reader is rethrown as
					// InvalidProtocolBufferException, with the struct and field name prepended, so
					// the error says which field broke.
					try {
						OrderId.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserPayRecordReq.OrderId] parse error, " + ex.Message);
					}
					break;
				}
			case 32:
				{
					StartTime = input.ReadInt64();
					break;
				}
			case 40:
				{
					EndTime = input.ReadInt64();
					break;
				}
			case 48:
				{
					Status = input.ReadInt32();
					break;
				}
			case 58:
				{
					try {
						OrderId3rd.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserPayRecordReq.OrderId3rd] parse error, " + ex.Message);
					}
					break;
				}
			case 64:
				{
					Guid = input.ReadUInt32();
					break;
				}
			case 72:
				{
					Pageindex = input.ReadInt32();
					break;
				}
			case 80:
				{
					Pagesize = input.ReadInt32();
					break;
				}
			}
			}
		}
		

		/// <summary>
		/// Prints every field, including zero ones that WriteTo would omit. Strings appear in
		/// quotes, and the last field closes the brace on its own line; Indent and Outdent bracket
		/// the field lines.
		/// </summary>
		public override string ToString() {
			var __msg = new MessageFormat();
			__msg.WriteLine("{");
			__msg.Indent();

			__msg.WriteLine("UID : "+ UID.ToString() + ",");

			__msg.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");

			__msg.WriteLine("StartTime : "+ StartTime.ToString() + ",");

			__msg.WriteLine("EndTime : "+ EndTime.ToString() + ",");

			__msg.WriteLine("Status : "+ Status.ToString() + ",");

			__msg.WriteLine("OrderId3rd : \"" + OrderId3rd.ToString() + "\",");

			__msg.WriteLine("Guid : "+ Guid.ToString() + ",");

			__msg.WriteLine("Pageindex : "+ Pageindex.ToString() + ",");

			__msg.WriteLine("Pagesize : "+ Pagesize.ToString() + " }");

			__msg.Outdent();
			return __msg.ToString();
		}

		/// <summary>
		/// Parser for <see cref="SSGmQueryUserPayRecordReq"/>.
		/// </summary>
		public static StructMessageParser<SSGmQueryUserPayRecordReq> Parser = new StructMessageParser<SSGmQueryUserPayRecordReq>();
	}
	/// <summary>
	/// 查询用户账户信息
	/// Request message for `SSGmQueryUserAccountInfo`.
	/// </summary>
	public struct SSGmQueryUserAccountInfoReq : IStructMessage<SSGmQueryUserAccountInfoReq> {
		/// <summary>
		/// Returned by StructSizeof as is; it is not the encoded length.
		/// </summary>
		public const int SizeOf = 80;
		
		/// <summary>
		/// 账号ID
		/// </summary>
		public uint Id;		//账号ID
		/// <summary>
		/// 账户名称
		/// </summary>
		public FixedStructString32 Account;		//账号名
		/// <summary>
		/// 账户类型
		/// </summary>
		public int AccountType;		//账号类型

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSGmQueryUserAccountInfoReq";
		}

		/// <summary>
		/// Example: Id = 5, Account reporting 3 bytes, AccountType = 2. That gives (1 + 1) + (1 + 3
		/// + 1) + (1 + 1) = 9 bytes.
		/// </summary>
		public int
		CalculateSize ()
		{
			int res = 0;
			// optional uint32 Id = 1;
			if (Id != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Id);
			}
			// optional string Account = 2;
			if (this.Account.Length != 0) {
				int __size = this.Account.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional int32 AccountType = 3;
			if (AccountType != 0) {
				res += 1 + WireFormat.ComputeInt32Size(AccountType);
			}
			return res;
		}

		public void 
		Clear ()
		{
			if (Id != 0) {
				Id = 0;
			}
			this.Account.Clear();
			if (AccountType != 0) {
				AccountType = 0;
			}
		}

		public void 
		CopyFrom (ref SSGmQueryUserAccountInfoReq other)
		{
			this.Id = other.Id;
			this.Account.CopyFrom(ref other.Account);
			this.AccountType = other.AccountType;
		}
		
		/// <summary>
		/// The tags are 8 for Id (field 1, varint), 18 for Account (field 2, length-delimited) and
		/// 24 for AccountType (field 3, varint).
		/// </summary>
		public void 
		WriteTo (CodedOutputStream output)
		{
			// optional uint32 Id = 1;
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteUInt32(this.Id);
			}
			// optional string Account = 2;
			if (this.Account.Length != 0) {
				output.WriteTag(18);
				this.Account.WriteTo(output);
			}
			// optional int32 AccountType = 3;
			if (this.AccountType != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.AccountType);
			}
		}
		
		/// <summary>
		/// Only tags 8, 18 and 24 are recognised. Any other tag, including one of these field
		/// numbers arriving with another wire type, is skipped.
		/// </summary>
		public void
		ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch (tag) {
			default:
				input.SkipLastField();
				break;
			case 8:
				{
					Id = input.ReadUInt32();
					break;
				}
			case 18:
				{
					try {
						this.Account.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserAccountInfoReq.Account] parse error, " + ex.Message);
					}
					break;
				}
			case 24:
				{
					AccountType = input.ReadInt32();
					break;
				}
			}
			}
		}
		

		public override string ToString() {
			var __msg = new MessageFormat();
			__msg.WriteLine("{");
			__msg.Indent();

			__msg.WriteLine("Id : "+ Id.ToString() + ",");

			__msg.WriteLine("Account : \"" + this.Account.ToString() + "\",");

			__msg.WriteLine("AccountType : "+ AccountType.ToString() + " }");

			__msg.Outdent();
			return __msg.ToString();
		}

		/// <summary>
		/// Parser for <see cref="SSGmQueryUserAccountInfoReq"/>.
		/// </summary>
		public static StructMessageParser<SSGmQueryUserAccountInfoReq> Parser = new StructMessageParser<SSGmQueryUserAccountInfoReq>();
	}
	/// <summary>
	/// 查询用户账户信息返回
	/// Response message for `SSGmQueryUserAccountInfo`.
	/// </summary>
	public struct SSGmQueryUserAccountInfoRes : IStructMessage<SSGmQueryUserAccountInfoRes> {
		/// <summary>
		/// Returned by StructSizeof as is; it includes no count of how many roles are in RoleList.
		/// </summary>
		public const int SizeOf = 4040;

		/// <summary>
		/// 账号ID
		/// </summary>
		public uint Id;		//账号ID
		/// <summary>
		/// 对应账户的AccountID
		/// </summary>
		public FixedStructString64 AccountId;		//账号AccountID
		/// <summary>
		/// 账户创建时间
		/// </summary>
		public ulong CreateTime;		//账户创建时间
		/// <summary>
		/// 账户创建设备ID
		/// </summary>
		public FixedStructString64 CreateDeviceId;		//账户创建设备ID
		/// <summary>
		/// 创建账户IP地址
		/// </summary>
		public uint CreateIpAddr;		//创建账户IP地址
		public FixedStructString64 Nick;		//账户昵称
		public int Gender;
		public int LastLoginRealm;
		public FixedStructString64 Icon;
		/// <summary>
		/// A repeated field, written under tag 82, which is (10 &lt;&lt; 3) | 2, i.e. field 10,
		/// length-delimited.
		/// </summary>
		public RepeatedRoleSimpleInfo_12 RoleList;		//角色信息
		public int Grade;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSGmQueryUserAccountInfoRes";
		}

		/// <summary>
		/// Scalars and strings follow the pattern of the request structs. The role list is
		/// different: its CalculateSize receives tag 82, and its result is added as returned, with
		/// no tag byte or length prefix added here.
		/// </summary>
		public int
		CalculateSize ()
		{
			int res = 0;
			// optional uint32 Id = 1;
			if (Id != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Id);
			}
			// optional string AccountId = 2;
			if (AccountId.Length != 0) {
				int __size = AccountId.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional uint64 CreateTime = 3;
			if (CreateTime != 0L) {
				// CreateTime is an unsigned 64-bit varint, so a value using all 64 bits takes ten
				// bytes plus the tag.
				res += 1 + WireFormat.ComputeUInt64Size(CreateTime);
			}
			// optional string CreateDeviceId = 4;
			if (CreateDeviceId.Length != 0) {
				int __size = CreateDeviceId.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional uint32 CreateIpAddr = 5;
			if (CreateIpAddr != 0) {
				// An IP address held in a uint with its high bit set encodes as a five-byte
				// varint.
				res += 1 + WireFormat.ComputeUInt32Size(CreateIpAddr);
			}
			// optional string Nick = 6;
			if (Nick.Length != 0) {
				int __size = Nick.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional int32 Gender = 7;
			if (Gender != 0) {
				res += 1 + WireFormat.ComputeInt32Size(Gender);
			}
			// optional int32 LastLoginRealm = 8;
			if (LastLoginRealm != 0) {
				res += 1 + WireFormat.ComputeInt32Size(LastLoginRealm);
			}
			// optional string Icon = 9;
			if (Icon.Length != 0) {
				int __size = Icon.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// repeated RoleSimpleInfo RoleList = 10;
			if (RoleList.GetCount() != 0) {
				res += RoleList.CalculateSize(82);
			}
			// optional int32 grade = 11;
			if (Grade != 0) {
				// Field 11 gives tag 88, which is still below 128, so one tag byte still suffices.
				res += 1 + WireFormat.ComputeInt32Size(Grade);
			}
			return res;
		}

		public void 
		Clear ()
		{
			if (Id != 0) {
				Id = 0;
			}
			AccountId.Clear();
			if (CreateTime != 0L) {
				CreateTime = 0L;
			}
			CreateDeviceId.Clear();
			if (CreateIpAddr != 0) {
				CreateIpAddr = 0;
			}
			Nick.Clear();
			if (Gender != 0) {
				Gender = 0;
			}
			if (LastLoginRealm != 0) {
				LastLoginRealm = 0;
			}
			Icon.Clear();
			// Empties the role list along with the scalar and string fields, so a later ReadFrom
			// does not mix old roles with the new ones.
			RoleList.Clear();
			if (Grade != 0) {
				Grade = 0;
			}
		}

		public void 
		CopyFrom (ref SSGmQueryUserAccountInfoRes other)
		{
			this.Id = other.Id;
			this.AccountId.CopyFrom(ref other.AccountId);
			this.CreateTime = other.CreateTime;
			this.CreateDeviceId.CopyFrom(ref other.CreateDeviceId);
			this.CreateIpAddr = other.CreateIpAddr;
			this.Nick.CopyFrom(ref other.Nick);
			this.Gender = other.Gender;
			this.LastLoginRealm = other.LastLoginRealm;
			this.Icon.CopyFrom(ref other.Icon);
			this.RoleList.CopyFrom(ref other.RoleList);
			this.Grade = other.Grade;
		}
		
		/// <summary>
		/// Tags run 8, 18, 24, 34, 40, 50, 56, 64, 74, 82 and 88, one per field number 1 to 11. The
		/// role list writes its own entries, given tag 82.
		/// </summary>
		public void 
		WriteTo (CodedOutputStream output)
		{
			// optional uint32 Id = 1;
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteUInt32(this.Id);
			}
			// optional string AccountId = 2;
			if (this.AccountId.Length != 0) {
				output.WriteTag(18);
				this.AccountId.WriteTo(output);
			}
			// optional uint64 CreateTime = 3;
			if (this.CreateTime != 0L) {
				output.WriteTag(24);
				output.WriteUInt64(this.CreateTime);
			}
			// optional string CreateDeviceId = 4;
			if (this.CreateDeviceId.Length != 0) {
				output.WriteTag(34);
				this.CreateDeviceId.WriteTo(output);
			}
			// optional uint32 CreateIpAddr = 5;
			if (this.CreateIpAddr != 0) {
				output.WriteTag(40);
				output.WriteUInt32(this.CreateIpAddr);
			}
			// optional string Nick = 6;
			if (this.Nick.Length != 0) {
				output.WriteTag(50);
				this.Nick.WriteTo(output);
			}
			// optional int32 Gender = 7;
			if (this.Gender != 0) {
				output.WriteTag(56);
				output.WriteInt32(this.Gender);
			}
			// optional int32 LastLoginRealm = 8;
			if (this.LastLoginRealm != 0) {
				output.WriteTag(64);
				output.WriteInt32(this.LastLoginRealm);
			}
			// optional string Icon = 9;
			if (this.Icon.Length != 0) {
				output.WriteTag(74);
				this.Icon.WriteTo(output);
			}
			// repeated RoleSimpleInfo RoleList = 10;
			if (this.RoleList.GetCount() != 0) {
				// The collection writes its own tags and lengths from the 82 passed in; this
				// method adds nothing around the call.
				this.RoleList.WriteTo(output, 82);
			}
			// optional int32 grade = 11;
			if (this.Grade != 0) {
				output.WriteTag(88);
				output.WriteInt32(this.Grade);
			}
		}
		
		/// <summary>
		/// Same loop as the request readers. Tag 82 may arrive many times, and RoleList.ReadFrom is
		/// called once for each occurrence, with the tag passed along.
		/// </summary>
		public void
		ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch (tag) {
			default:
				input.SkipLastField();
				break;
			case 8:
				{
					Id = input.ReadUInt32();
					break;
				}
			case 18:
				{
					try {
						this.AccountId.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserAccountInfoRes.AccountId] parse error, " + ex.Message);
					}
					break;
				}
			case 24:
				{
					CreateTime = input.ReadUInt64();
					break;
				}
			case 34:
				{
					try {
						this.CreateDeviceId.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserAccountInfoRes.CreateDeviceId] parse error, " + ex.Message);
					}
					break;
				}
			case 40:
				{
					CreateIpAddr = input.ReadUInt32();
					break;
				}
			case 50:
				{
					try {
						this.Nick.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserAccountInfoRes.Nick] parse error, " + ex.Message);
					}
					break;
				}
			case 56:
				{
					Gender = input.ReadInt32();
					break;
				}
			case 64:
				{
					LastLoginRealm = input.ReadInt32();
					break;
				}
			case 74:
				{
					try {
						this.Icon.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [SSGmQueryUserAccountInfoRes.Icon] parse error, " + ex.Message);
					}
					break;
				}
			case 82:
				{
					this.RoleList.ReadFrom(input, 82);
					break;
				}
			case 88:
				{
					Grade = input.ReadInt32();
					break;
				}
			}
			}
		}
		

		/// <summary>
		/// RoleList is printed through its own ToString and followed by a comma, like the scalar
		/// fields.
		/// </summary>
		public override string ToString() {
			var __msg = new MessageFormat();
			__msg.WriteLine("{");
			__msg.Indent();

			__msg.WriteLine("Id : "+ Id.ToString() + ",");

			__msg.WriteLine("AccountId : \"" + AccountId.ToString() + "\",");

			__msg.WriteLine("CreateTime : "+ CreateTime.ToString() + ",");

			__msg.WriteLine("CreateDeviceId : \"" + CreateDeviceId.ToString() + "\",");

			__msg.WriteLine("CreateIpAddr : "+ CreateIpAddr.ToString() + ",");

			__msg.WriteLine("Nick : \"" + Nick.ToString() + "\",");

			__msg.WriteLine("Gender : "+ Gender.ToString() + ",");

			__msg.WriteLine("LastLoginRealm : "+ LastLoginRealm.ToString() + ",");

			__msg.WriteLine("Icon : \"" + Icon.ToString() + "\",");

			__msg.WriteLine("RoleList : "+ RoleList.ToString() + ",");

			__msg.WriteLine("Grade : "+ Grade.ToString() + " }");

			__msg.Outdent();
			return __msg.ToString();
		}

		/// <summary>
		/// Parser for <see cref="SSGmQueryUserAccountInfoRes"/>.
		/// </summary>
		public static StructMessageParser<SSGmQueryUserAccountInfoRes> Parser = new StructMessageParser<SSGmQueryUserAccountInfoRes>();
	}
	/// <summary>
	/// 角色基础信息协议 用于存储用户角色列表
	/// </summary>
	public struct RoleSimpleInfo : IStructMessage<RoleSimpleInfo> {
		/// <summary>
		/// Returned by StructSizeof unchanged; encoded size comes from CalculateSize.
		/// </summary>
		public const int SizeOf = 288;

		/// <summary>
		/// 角色ID
		/// </summary>
		public uint Uid;		//角色ID
		public uint Realm;
		public FixedStructString64 Nick;
		public FixedStructString64 Icon;
		/// <summary>
		/// 角色等级
		/// </summary>
		public uint Level;		//角色等级

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "RoleSimpleInfo";
		}

		/// <summary>
		/// Example: Uid = 1, Realm = 2, Level = 10 and both strings empty. Each scalar costs 1 + 1,
		/// so the result is 6.
		/// </summary>
		public int
		CalculateSize ()
		{
			int res = 0;
			// optional uint32 Uid = 1;
			if (Uid != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Uid);
			}
			// optional uint32 Realm = 2;
			if (Realm != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Realm);
			}
			// optional string Nick = 3;
			if (Nick.Length != 0) {
				int __size = Nick.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional string Icon = 4;
			if (Icon.Length != 0) {
				int __size = Icon.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional uint32 Level = 5;
			if (Level != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Level);
			}
			return res;
		}

		public void 
		Clear ()
		{
			if (Uid != 0) {
				Uid = 0;
			}
			if (Realm != 0) {
				Realm = 0;
			}
			Nick.Clear();
			Icon.Clear();
			if (Level != 0) {
				Level = 0;
			}
		}

		public void 
		CopyFrom (ref RoleSimpleInfo other)
		{
			this.Uid = other.Uid;
			this.Realm = other.Realm;
			this.Nick.CopyFrom(ref other.Nick);
			this.Icon.CopyFrom(ref other.Icon);
			this.Level = other.Level;
		}
		
		/// <summary>
		/// The tags are 8, 16, 26, 34 and 40 for fields 1 to 5, with both strings length-delimited.
		/// </summary>
		public void 
		WriteTo (CodedOutputStream output)
		{
			// optional uint32 Uid = 1;
			if (this.Uid != 0) {
				output.WriteTag(8);
				output.WriteUInt32(this.Uid);
			}
			// optional uint32 Realm = 2;
			if (this.Realm != 0) {
				output.WriteTag(16);
				output.WriteUInt32(this.Realm);
			}
			// optional string Nick = 3;
			if (this.Nick.Length != 0) {
				output.WriteTag(26);
				this.Nick.WriteTo(output);
			}
			// optional string Icon = 4;
			if (this.Icon.Length != 0) {
				output.WriteTag(34);
				this.Icon.WriteTo(output);
			}
			// optional uint32 Level = 5;
			if (this.Level != 0) {
				output.WriteTag(40);
				output.WriteUInt32(this.Level);
			}
		}
		
		/// <summary>
		/// Reads until ReadTag returns 0, so the loop stops at the end of whatever input or limit
		/// the caller has set up.
		/// </summary>
		public void
		ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch (tag) {
			default:
				input.SkipLastField();
				break;
			case 8:
				{
					Uid = input.ReadUInt32();
					break;
				}
			case 16:
				{
					Realm = input.ReadUInt32();
					break;
				}
			case 26:
				{
					try {
						this.Nick.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [RoleSimpleInfo.Nick] parse error, " + ex.Message);
					}
					break;
				}
			case 34:
				{
					try {
						this.Icon.ReadFrom(input);
					} catch (Exception ex) {
						throw new InvalidProtocolBufferException("proto message string field [RoleSimpleInfo.Icon] parse error, " + ex.Message);
					}
					break;
				}
			case 40:
				{
					Level = input.ReadUInt32();
					break;
				}
			}
			}
		}
		

		public override string ToString() {
			var __msg = new MessageFormat();
			__msg.WriteLine("{");
			__msg.Indent();

			__msg.WriteLine("Uid : "+ Uid.ToString() + ",");

			__msg.WriteLine("Realm : "+ Realm.ToString() + ",");

			__msg.WriteLine("Nick : \"" + Nick.ToString() + "\",");

			__msg.WriteLine("Icon : \"" + Icon.ToString() + "\",");

			__msg.WriteLine("Level : "+ Level.ToString() + " }");

			__msg.Outdent();
			return __msg.ToString();
		}

		/// <summary>
		/// Parser for <see cref="RoleSimpleInfo"/>.
		/// </summary>
		public static StructMessageParser<RoleSimpleInfo> Parser = new StructMessageParser<RoleSimpleInfo>();
	}
	/// <summary>
	/// 查询用户角色信息
	/// Request message for `SSGmQueryUserRoleInfo`.
	/// </summary>
	public struct SSGmQueryUserRoleInfoReq : IStructMessage<SSGmQueryUserRoleInfoReq> {
		/// <summary>
		/// Returned unchanged by StructSizeof.
		/// </summary>
		public const int SizeOf = 16;

		public uint Id;		//账号ID
		public uint Uid;		//角色ID
		public int AccountType;		//账号类型

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSGmQueryUserRoleInfoReq";
		}

		/// <summary>
		/// Example: Id = 1, Uid = 200, AccountType = 0. Id costs 2, Uid costs 1 + 2 because 200
		/// needs two varint bytes, and AccountType is omitted, for a total of 5.
		/// </summary>
		public int
		CalculateSize ()
		{
			int res = 0;
			// optional uint32 id = 1;
			if (Id != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Id);
			}
			// optional uint32 uid = 2;
			if (Uid != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Uid);
			}
			// optional int32 AccountType = 3;
			if (AccountType != 0) {
				res += 1 + WireFormat.ComputeInt32Size(AccountType);
			}
			return res;
		}

		public void 
		Clear ()
		{
			if (Id != 0) {
				Id = 0;
			}
			if (Uid != 0) {
				Uid = 0;
			}
			if (AccountType != 0) {
				AccountType = 0;
			}
		}

		public void 
		CopyFrom (ref SSGmQueryUserRoleInfoReq other)
		{
			this.Id = other.Id;
			this.Uid = other.Uid;
			this.AccountType = other.AccountType;
		}
		
		public void 
		WriteTo (CodedOutputStream output)
		{
			// optional uint32 id = 1;
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteUInt32(this.Id);
			}
			// optional uint32 uid = 2;
			if (this.Uid != 0) {
				output.WriteTag(16);
				output.WriteUInt32(this.Uid);
			}
			// optional int32 AccountType = 3;
			if (this.AccountType != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.AccountType);
			}
		}
		
		/// <summary>
		/// Tags 8, 16 and 24 map to Id, Uid and AccountType; anything else is skipped. Fields
		/// missing from the input keep their previous values.
		/// </summary>
		public void
		ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch (tag) {
			default:
				input.SkipLastField();
				break;
			case 8:
				{
					Id = input.ReadUInt32();
					break;
				}
			case 16:
				{
					Uid = input.ReadUInt32();
					break;
				}
			case 24:
				{
					AccountType = input.ReadInt32();
					break;
				}
			}
			}
		}
		

		public override string ToString() {
			var __msg = new MessageFormat();
			__msg.WriteLine("{");
			__msg.Indent();

			__msg.WriteLine("Id : "+ Id.ToString() + ",");

			__msg.WriteLine("Uid : "+ Uid.ToString() + ",");

			__msg.WriteLine("AccountType : "+ AccountType.ToString() + " }");

			__msg.Outdent();
			return __msg.ToString();
		}

		/// <summary>
		/// Parser for <see cref="SSGmQueryUserRoleInfoReq"/>.
		/// </summary>
		public static StructMessageParser<SSGmQueryUserRoleInfoReq> Parser = new StructMessageParser<SSGmQueryUserRoleInfoReq>();
	}
	/// <summary>
	/// Response message for `SSGmQueryUserRoleInfo`.
	/// </summary>
	public struct SSGmQueryUserRoletInfoRes : IStructMessage<SSGmQueryUserRoletInfoRes> {
		/// <summary>
		/// Returned unchanged by StructSizeof, separate from the encoded length.
		/// </summary>
		public const int SizeOf = 654488;

		public uint Id;		//账号ID
		/// <summary>
		/// Field 2 as a signed varint; a zero Ret is not sent, and a negative Ret costs ten bytes.
		/// </summary>
		public int Ret;
		/// <summary>
		/// A nested message counts as present only when its CalculateSize is non-zero. One whose
		/// fields are all default is neither sized nor written, and reading leaves this field as it
		/// was.
		/// </summary>
		public DBRoleBase RoleBase;
		public DBRoleData RoleData;
		public DBRoleUnimportanceData UnimportanceData;
		//包含冻结时间
		public long FreezeTime;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSGmQueryUserRoletInfoRes";
		}

		/// <summary>
		/// Each nested message costs a tag byte, a length prefix and its body. Example: a RoleBase
		/// body of 200 bytes needs a two-byte length, since 200 is 128 or more, giving 1 + 2 + 200
		/// = 203. Each nested size is computed twice: once for the test and once for the value.
		/// </summary>
		public int
		CalculateSize ()
		{
			int res = 0;
			// optional uint32 Id = 1;
			if (Id != 0) {
				res += 1 + WireFormat.ComputeUInt32Size(Id);
			}
			// optional int32 Ret = 2;
			if (Ret != 0) {
				res += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			// optional DBRoleBase RoleBase = 3;
			if (RoleBase.CalculateSize() != 0) {
				int __size = RoleBase.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional DBRoleData RoleData = 4;
			if (RoleData.CalculateSize() != 0) {
				int __size = RoleData.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional DBRoleUnimportanceData UnimportanceData = 5;
			if (UnimportanceData.CalculateSize() != 0) {
				int __size = UnimportanceData.CalculateSize();
				res += 1 + __size + WireFormat.ComputeLengthSize(__size);
			}
			// optional int64 FreezeTime = 6;
			if (FreezeTime != 0L) {
				res += 1 + WireFormat.ComputeInt64Size(FreezeTime);
			}
			return res;
		}

		public void 
		Clear ()
		{
			if (Id != 0) {
				Id = 0;
			}
			if (Ret != 0) {
				Ret = 0;
			}
			RoleBase.Clear();
			RoleData.Clear();
			UnimportanceData.Clear();
			if (FreezeTime != 0L) {
				FreezeTime = 0L;
			}
		}

		public void 
		CopyFrom (ref SSGmQueryUserRoletInfoRes other)
		{
			this.Id = other.Id;
			this.Ret = other.Ret;
			this.RoleBase.CopyFrom(ref other.RoleBase);
			this.RoleData.CopyFrom(ref other.RoleData);
			this.UnimportanceData.CopyFrom(ref other.UnimportanceData);
			this.FreezeTime = other.FreezeTime;
		}
		
		/// <summary>
		/// Field order is 1 to 6. Each nested message is framed as tag, then length, then body,
		/// under tags 26, 34 and 42, which are fields 3, 4 and 5, length-delimited.
		/// </summary>
		public void 
		WriteTo (CodedOutputStream output)
		{
			// optional uint32 Id = 1;
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteUInt32(this.Id);
			}
			// optional int32 Ret = 2;
			if (this.Ret != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.Ret);
			}
			// optional DBRoleBase RoleBase = 3;
			if (this.RoleBase.CalculateSize() != 0) {
				// The tag must come first and the length before the body. The length must equal
				// what the nested WriteTo emits, or the reader's ReachedLimit check throws on the
				// receiving side.
				output.WriteTag(26);
				int __size = this.RoleBase.CalculateSize();
				output.WriteLength(__size);
				this.RoleBase.WriteTo(output);
			}
			// optional DBRoleData RoleData = 4;
			if (this.RoleData.CalculateSize() != 0) {
				output.WriteTag(34);
				int __size = this.RoleData.CalculateSize();
				output.WriteLength(__size);
				this.RoleData.WriteTo(output);
			}
			// optional DBRoleUnimportanceData UnimportanceData = 5;
			if (this.UnimportanceData.CalculateSize() != 0) {
				output.WriteTag(42);
				int __size = this.UnimportanceData.CalculateSize();
				output.WriteLength(__size);
				this.UnimportanceData.WriteTo(output);
			}
			// optional int64 FreezeTime = 6;
			if (this.FreezeTime != 0L) {
				output.WriteTag(48);
				output.WriteInt64(this.FreezeTime);
			}
		}
		
		/// <summary>
		/// Scalars are read directly. Each nested message is read inside a pushed limit, so its own
		/// tag loop ends at its declared length instead of consuming the fields that follow it.
		/// </summary>
		public void
		ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch (tag) {
			default:
				input.SkipLastField();
				break;
			case 8:
				{
					Id = input.ReadUInt32();
					break;
				}
			case 16:
				{
					Ret = input.ReadInt32();
					break;
				}
			case 26:
				{
					// The length prefix written by WriteTo comes back here and bounds the nested
					// read.
					int length = input.ReadLength();
					// PushLimit returns the outer limit, which PopLimit restores once the nested
					// message is read. Without the limit, RoleBase.ReadFrom would keep reading
					// into this message's later fields.
					var oldLimit = input.PushLimit(length);
					this.RoleBase.ReadFrom(input);
					// Checks the tag state the nested loop ended on before confirming that the
					// whole declared length was used.
					input.CheckReadEndOfStreamTag();
					// If the nested read stopped before the limit, the declared length and the
					// body disagree, and parsing fails with TruncatedMessage.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
			case 34:
				{
					// Same framing as RoleBase, applied to RoleData under tag 34.
					int length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					this.RoleData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
			case 42:
				{
					// Same framing again for UnimportanceData under tag 42; the outer limit is
					// restored only after the check succeeds.
					int length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					this.UnimportanceData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
			case 48:
				{
					FreezeTime = input.ReadInt64();
					break;
				}
			}
			}
		}
		

		/// <summary>
		/// Nested messages are printed through their own ToString, with no trailing comma.
		/// FreezeTime closes the brace.
		/// </summary>
		public override string ToString() {
			var __msg = new MessageFormat();
			__msg.WriteLine("{");
			__msg.Indent();

			__msg.WriteLine("Id : "+ Id.ToString() + ",");

			__msg.WriteLine("Ret : "+ Ret.ToString() + ",");

			__msg.WriteLine("RoleBase : "+ RoleBase.ToString());

			__msg.WriteLine("RoleData : "+ RoleData.ToString());

			__msg.WriteLine("UnimportanceData : "+ UnimportanceData.ToString());

			__msg.WriteLine("FreezeTime : "+ FreezeTime.ToString() + " }");

			__msg.Outdent();
			return __msg.ToString();
		}

		/// <summary>
		/// Parser for <see cref="SSGmQueryUserRoletInfoRes"/>.
		/// </summary>
		public static StructMessageParser<SSGmQueryUserRoletInfoRes> Parser = new StructMessageParser<SSGmQueryUserRoletInfoRes>();
	}
}
