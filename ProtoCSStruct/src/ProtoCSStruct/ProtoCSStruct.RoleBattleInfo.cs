/*
 * Defines fixed-layout structs that carry role profile edits, realm and role summaries, signature
 * updates and battle line-ups, and encodes them in the protobuf wire format. Every struct follows
 * the same cycle: CalculateSize sums the encoded bytes, WriteTo emits tag/value pairs in ascending
 * field order, and ReadFrom loops over tags until the stream or current limit runs out. String
 * fields go through FixedStructString32, lists through the Repeated* containers, and nested
 * messages (DBRoleBase, DBHero) are framed by the parent with a length prefix and a pushed read
 * limit. ReadFrom merges over what is already stored, so Clear comes first when a value is reused.
 */
using System;
using System.Collections.Generic;

namespace ProtoCSStruct{
	/// <summary>
	/// Request carrying a new nickname (field 1) and gender (field 2).
	/// </summary>
	public struct CSRolebaseChgReq : IStructMessage<CSRolebaseChgReq>
	{
		/// <summary>
		/// Constant handed out by StructSizeof; it is not derived from the fields, so it stays the
		/// same whatever Nick holds.
		/// </summary>
		public const int SizeOf = 80;
		public FixedStructString32 Nick;
		public int Gender;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSRolebaseChgReq";
		}

		/// <summary>
		/// Returns the exact byte count WriteTo will produce, summing one tag byte per non-default
		/// field plus its payload. Example: Nick.CalculateSize() of 5 and Gender 2 give (1 + 5 + 1)
		/// + (1 + 1) = 9. A negative Gender costs 1 + 10 bytes, because int32 varints sign-extend
		/// to 64 bits.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			// An empty string is treated as absent and costs nothing, matching the same test in
			// WriteTo; the two checks must stay identical or the size will not match the bytes
			// written.
			if (Nick.Length != 0)
			{
				var nLen1 = Nick.CalculateSize();
				size += 1 + nLen1 + WireFormat.ComputeLengthSize(nLen1);
			}

			if (Gender != 0)
				size += 1 + WireFormat.ComputeInt32Size(Gender);

			return size;
		}

		/// <summary>
		/// Nick is always cleared; the int is zeroed only when set, which ends in the same state as
		/// an unconditional reset.
		/// </summary>
		public void Clear()
		{
				Nick.Clear();
			if (Gender != 0)
				Gender = 0;
		}

		/// <summary>
		/// Copies field by field from other, which is passed by ref so the large struct is not
		/// copied on the call.
		/// </summary>
		public void CopyFrom(ref CSRolebaseChgReq other)
		{
        	{
        		Nick.CopyFrom(ref other.Nick);
        	}

        	Gender = other.Gender;
		}

		/// <summary>
		/// Tags are (field number &lt;&lt; 3) | wire type: 10 is field 1 as length-delimited, 16 is
		/// field 2 as varint. Zero and empty values are skipped, so the reader sees them as absent.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Nick.Length != 0)
			{
				output.WriteTag(10);
				// No length prefix is written here, unlike the nested-message fields below, while
				// CalculateSize counts one; the two agree only as long as Nick.WriteTo emits its
				// own prefix.
				Nick.WriteTo(output);
			}

			if (Gender != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Gender);
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0, which marks end of input or of a limit pushed by a
		/// parent. Fields missing from the input keep whatever value they held, so call Clear first
		/// to get a fresh message.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		// Unknown tags, including known fields sent with an unexpected wire type, are
              		// skipped rather than rejected.
              		input.SkipLastField();
              		break;
	            case 10:
	              try
	              {
	                Nick.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                // The failure is rethrown with the qualified field name added to the message;
	                // only the original message text is carried over, not the exception object.
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRolebaseChgReq.Nick" + "] parse error, " + e.Message);
	              }
	             
	              break;

				 case 16:
				 	Gender = input.ReadInt32();
				 	break;
				 }//switch
        	}//while loop
		}

		/// <summary>
		/// Builds an indented, brace-wrapped text dump; string values are quoted and the last field
		/// closes the brace on its own line.
		/// </summary>
		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	            ps.WriteLine("Nick : \"" + Nick.ToString() + "\"" + ",");
	          

	          ps.WriteLine("Gender : " + Gender.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		/// <summary>
		/// One parser instance per struct type, shared by all callers.
		/// </summary>
		public static StructMessageParser<CSRolebaseChgReq> Parser = new StructMessageParser<CSRolebaseChgReq>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Response echoing the role change: Ret is field 1, which moves Nick to field 2 and Gender to
	/// field 3, so its tags (8, 18, 24) differ from the request's.
	/// </summary>
	public struct CSRolebaseChgRes : IStructMessage<CSRolebaseChgRes>
	{
		public const int SizeOf = 80;
		public int Ret;
		public FixedStructString32 Nick;
		public int Gender;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSRolebaseChgRes";
		}

		public int CalculateSize()
		{
			var size = 0;

			// Ret of 0 is not encoded, so a zero result and a missing result look the same to the
			// reader.
			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);

			if (Nick.Length != 0)
			{
				var nLen1 = Nick.CalculateSize();
				size += 1 + nLen1 + WireFormat.ComputeLengthSize(nLen1);
			}

			if (Gender != 0)
				size += 1 + WireFormat.ComputeInt32Size(Gender);

			return size;
		}

		public void Clear()
		{
			if (Ret != 0)
				Ret = 0;
				Nick.Clear();
			if (Gender != 0)
				Gender = 0;
		}

		public void CopyFrom(ref CSRolebaseChgRes other)
		{
        	Ret = other.Ret;

        	{
        		Nick.CopyFrom(ref other.Nick);
        	}

        	Gender = other.Gender;
		}

		/// <summary>
		/// Writes Ret, Nick and Gender in that order as tags 8, 18 and 24, each only when
		/// non-default.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}

			if (Nick.Length != 0)
			{
				output.WriteTag(18);
				Nick.WriteTo(output);
			}

			if (Gender != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Gender);
			}
		}

		/// <summary>
		/// Same merge-style loop as the request; a repeated tag overwrites the earlier value, so
		/// the last occurrence wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
				 case 8:
				 	Ret = input.ReadInt32();
				 	break;
	            case 18:
	              try
	              {
	                Nick.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRolebaseChgRes.Nick" + "] parse error, " + e.Message);
	              }
	             
	              break;

				 case 24:
				 	Gender = input.ReadInt32();
				 	break;
				 }//switch
        	}//while loop
		}

		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();

	          ps.WriteLine("Ret : " + Ret.ToString() + ",");

	            ps.WriteLine("Nick : \"" + Nick.ToString() + "\"" + ",");
	          

	          ps.WriteLine("Gender : " + Gender.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSRolebaseChgRes> Parser = new StructMessageParser<CSRolebaseChgRes>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Summary of one realm with eleven fields numbered 1 to 11 in declaration order; all three
	/// strings are length-delimited and the other eight are int32 varints.
	/// </summary>
	public struct CSRealmBrief : IStructMessage<CSRealmBrief>
	{
		public const int SizeOf = 248;
		public int RealmId;
		public FixedStructString32 RealmName;
		public int State;
		public FixedStructString32 RealmBdcName;
		public int OpenTime;
		public int WorldId;
		public FixedStructString32 VisibleOnlyCliVersion;
		public int VisibleOnlyWhiteList;
		public int MailId;
		public int VisibleTime;
		public int BigRealmId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSRealmBrief";
		}

		/// <summary>
		/// Every field number is at most 15, so each tag takes one byte. Example: RealmId 1001
		/// needs ten bits, so ComputeInt32Size returns 2 and the field costs 3 bytes; a RealmName
		/// whose CalculateSize is 12 costs 1 + 12 + 1 = 14.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			if (RealmId != 0)
				size += 1 + WireFormat.ComputeInt32Size(RealmId);

			if (RealmName.Length != 0)
			{
				var nLen3 = RealmName.CalculateSize();
				size += 1 + nLen3 + WireFormat.ComputeLengthSize(nLen3);
			}

			if (State != 0)
				size += 1 + WireFormat.ComputeInt32Size(State);

			if (RealmBdcName.Length != 0)
			{
				var nLen5 = RealmBdcName.CalculateSize();
				size += 1 + nLen5 + WireFormat.ComputeLengthSize(nLen5);
			}

			if (OpenTime != 0)
				size += 1 + WireFormat.ComputeInt32Size(OpenTime);

			if (WorldId != 0)
				size += 1 + WireFormat.ComputeInt32Size(WorldId);

			if (VisibleOnlyCliVersion.Length != 0)
			{
				var nLen8 = VisibleOnlyCliVersion.CalculateSize();
				size += 1 + nLen8 + WireFormat.ComputeLengthSize(nLen8);
			}

			if (VisibleOnlyWhiteList != 0)
				size += 1 + WireFormat.ComputeInt32Size(VisibleOnlyWhiteList);

			if (MailId != 0)
				size += 1 + WireFormat.ComputeInt32Size(MailId);

			if (VisibleTime != 0)
				size += 1 + WireFormat.ComputeInt32Size(VisibleTime);

			if (BigRealmId != 0)
				size += 1 + WireFormat.ComputeInt32Size(BigRealmId);

			return size;
		}

		/// <summary>
		/// Leaves every field at zero or empty; adding a field means adding it here, in CopyFrom,
		/// CalculateSize, WriteTo, ReadFrom and ToString.
		/// </summary>
		public void Clear()
		{
			if (RealmId != 0)
				RealmId = 0;
				RealmName.Clear();
			if (State != 0)
				State = 0;
				RealmBdcName.Clear();
			if (OpenTime != 0)
				OpenTime = 0;
			if (WorldId != 0)
				WorldId = 0;
				VisibleOnlyCliVersion.Clear();
			if (VisibleOnlyWhiteList != 0)
				VisibleOnlyWhiteList = 0;
			if (MailId != 0)
				MailId = 0;
			if (VisibleTime != 0)
				VisibleTime = 0;
			if (BigRealmId != 0)
				BigRealmId = 0;
		}

		/// <summary>
		/// Plain assignment for the ints; the three strings go through CopyFrom so their contents
		/// are copied into this struct's own storage.
		/// </summary>
		public void CopyFrom(ref CSRealmBrief other)
		{
        	RealmId = other.RealmId;

        	{
        		RealmName.CopyFrom(ref other.RealmName);
        	}

        	State = other.State;

        	{
        		RealmBdcName.CopyFrom(ref other.RealmBdcName);
        	}

        	OpenTime = other.OpenTime;

			WorldId = other.WorldId;

        	{
        		VisibleOnlyCliVersion.CopyFrom(ref other.VisibleOnlyCliVersion);
        	}


			VisibleOnlyWhiteList = other.VisibleOnlyWhiteList;

        	MailId = other.MailId;

        	VisibleTime = other.VisibleTime;

			BigRealmId = other.BigRealmId;

		}

		/// <summary>
		/// Tags run 8, 18, 24, 34, 40, 48, 58, 64, 72, 80, 88: field n as a varint is n * 8, and
		/// the string fields (2, 4, 7) add 2 for length-delimited.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (RealmId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(RealmId);
			}

			if (RealmName.Length != 0)
			{
				output.WriteTag(18);
				RealmName.WriteTo(output);
			}

			if (State != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(State);
			}

			if (RealmBdcName.Length != 0)
			{
				output.WriteTag(34);
				RealmBdcName.WriteTo(output);
			}

			if (OpenTime != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(OpenTime);
			}

			if (WorldId != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(WorldId);
			}

			if (VisibleOnlyCliVersion.Length != 0)
			{
				output.WriteTag(58);
				VisibleOnlyCliVersion.WriteTo(output);
			}

			if (VisibleOnlyWhiteList != 0)
			{
				output.WriteTag(64);
				output.WriteInt32(VisibleOnlyWhiteList);
			}

			if (MailId != 0)
			{
				output.WriteTag(72);
				output.WriteInt32(MailId);
			}

			if (VisibleTime != 0)
			{
				output.WriteTag(80);
				output.WriteInt32(VisibleTime);
			}

			if (BigRealmId != 0)
			{
				output.WriteTag(88);
				output.WriteInt32(BigRealmId);
			}
		}

		/// <summary>
		/// Fields may arrive in any order; each case matches the exact tag WriteTo emits, so a
		/// field sent with another wire type falls to the default and is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
				 case 8:
				 	RealmId = input.ReadInt32();
				 	break;
	            case 18:
	              try
	              {
	                RealmName.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRealmBrief.RealmName" + "] parse error, " + e.Message);
	              }
	             
	              break;

				 case 24:
				 	State = input.ReadInt32();
				 	break;
	            case 34:
	              try
	              {
	                RealmBdcName.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRealmBrief.RealmBdcName" + "] parse error, " + e.Message);
	              }
	             
	              break;

				 case 40:
				 	OpenTime = input.ReadInt32();
				 	break;

				case 48:
					WorldId = input.ReadInt32();
					break;

	            case 58:
	              try
	              {
	                VisibleOnlyCliVersion.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRealmBrief.VisibleOnlyCliVersion" + "] parse error, " + e.Message);
	              }
	             
	              break;

	             case 64:
					VisibleOnlyWhiteList = input.ReadInt32();
	             break;

	             case 72:
				 	MailId = input.ReadInt32();
				 break;

	            case 80:
				 	VisibleTime = input.ReadInt32();
				 	break;
				case 88:
					BigRealmId = input.ReadInt32();
					break;
				 }//switch
        	}//while loop
		}

		/// <summary>
		/// Prints all eleven fields, including zero and empty ones that WriteTo would omit.
		/// </summary>
		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();

	          ps.WriteLine("RealmId : " + RealmId.ToString() + ",");

	            ps.WriteLine("RealmName : \"" + RealmName.ToString() + "\"" + ",");
	          

	          ps.WriteLine("State : " + State.ToString() + ",");

	            ps.WriteLine("RealmBdcName : \"" + RealmBdcName.ToString() + "\"" + ",");
	          

	          ps.WriteLine("OpenTime : " + OpenTime.ToString() + ",");

	          ps.WriteLine("WorldId : " + WorldId.ToString() + ",");

	            ps.WriteLine("VisibleOnlyCliVersion : \"" + VisibleOnlyCliVersion.ToString() + "\"" + ",");
	          

	          ps.WriteLine("VisibleOnlyWhiteList : " + VisibleOnlyWhiteList.ToString() + ",");

	          ps.WriteLine("MailId : " + MailId.ToString() + ",");

	          ps.WriteLine("VisibleTime : " + VisibleTime.ToString() + ",");

			  ps.WriteLine("BigRealmId : " + BigRealmId.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSRealmBrief> Parser = new StructMessageParser<CSRealmBrief>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Summary of one role: a 64-bit Uid as field 1, two strings as fields 2 and 3, then three
	/// int32 fields 4 to 6.
	/// </summary>
	public struct CSRoleBrief : IStructMessage<CSRoleBrief>
	{
		public const int SizeOf = 168;
		public long Uid;
		public FixedStructString32 Nick;	//用户昵称
		public FixedStructString32 Icon;	//头像
		public int Level;
		public int RealmId;
		public int IconFrameId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSRoleBrief";
		}

		public int CalculateSize()
		{
			var size = 0;

			// Uid uses 64-bit varint sizing; for example Uid 300 needs nine bits, so 2 bytes plus
			// the tag byte gives 3.
			if (Uid != 0L)
				size += 1 + WireFormat.ComputeInt64Size(Uid);

			if (Nick.Length != 0)
			{
				var nLen2 = Nick.CalculateSize();
				size += 1 + nLen2 + WireFormat.ComputeLengthSize(nLen2);
			}

			if (Icon.Length != 0)
			{
				var nLen3 = Icon.CalculateSize();
				size += 1 + nLen3 + WireFormat.ComputeLengthSize(nLen3);
			}

			if (Level != 0)
				size += 1 + WireFormat.ComputeInt32Size(Level);

			if (RealmId != 0)
				size += 1 + WireFormat.ComputeInt32Size(RealmId);

			if (IconFrameId != 0)
				size += 1 + WireFormat.ComputeInt32Size(IconFrameId);

			return size;
		}

		/// <summary>
		/// Resets all six fields; the two strings are cleared unconditionally.
		/// </summary>
		public void Clear()
		{
			if (Uid != 0L)
				Uid = 0L;
				Nick.Clear();
				Icon.Clear();
			if (Level != 0)
				Level = 0;
			if (RealmId != 0)
				RealmId = 0;


			if (IconFrameId != 0)
				IconFrameId = 0;
		}

		public void CopyFrom(ref CSRoleBrief other)
		{
        	Uid = other.Uid;

        	{
        		Nick.CopyFrom(ref other.Nick);
        	}

        	{
        		Icon.CopyFrom(ref other.Icon);
        	}

        	Level = other.Level;

        	RealmId = other.RealmId;


			IconFrameId = other.IconFrameId;

		}

		/// <summary>
		/// Tags 8 (Uid), 18 (Nick), 26 (Icon), 32 (Level), 40 (RealmId) and 48 (IconFrameId), in
		/// field order.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Uid != 0L)
			{
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}

			if (Nick.Length != 0)
			{
				output.WriteTag(18);
				Nick.WriteTo(output);
			}

			if (Icon.Length != 0)
			{
				output.WriteTag(26);
				Icon.WriteTo(output);
			}

			if (Level != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Level);
			}

			if (RealmId != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(RealmId);
			}

			if (IconFrameId != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(IconFrameId);
			}
		}

		/// <summary>
		/// Same merge loop; Uid is read with ReadInt64 to match the 64-bit encoding on write.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
				 case 8:
				 	Uid = input.ReadInt64();
				 	break;
	            case 18:
	              try
	              {
	                Nick.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRoleBrief.Nick" + "] parse error, " + e.Message);
	              }
	             
	              break;

	            case 26:
	              try
	              {
	                Icon.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSRoleBrief.Icon" + "] parse error, " + e.Message);
	              }
	             
	              break;

				 case 32:
				 	Level = input.ReadInt32();
				 	break;

				 case 40:
				 	RealmId = input.ReadInt32();
				 	break;

				 //头像框
				 case 48:
					 // Field 6 is read only when it comes with the varint tag 48.
					 IconFrameId = input.ReadInt32();
					 break;
				 }//switch
        	}//while loop
		}

		/// <summary>
		/// Dumps every field; Nick and Icon are quoted, the ints are printed bare.
		/// </summary>
		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();

	          ps.WriteLine("Uid : " + Uid.ToString() + ",");

	            ps.WriteLine("Nick : \"" + Nick.ToString() + "\"" + ",");

	            ps.WriteLine("Icon : \"" + Icon.ToString() + "\"" + ",");
	          

	          ps.WriteLine("Level : " + Level.ToString() + ",");

	          ps.WriteLine("RealmId : " + RealmId.ToString() + ",");

				//头像框
				ps.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");

				ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSRoleBrief> Parser = new StructMessageParser<CSRoleBrief>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Request with no fields: it encodes to zero bytes and its ReadFrom consumes and skips
	/// whatever it is given.
	/// </summary>
	public struct CSRealmBriefReq : IStructMessage<CSRealmBriefReq>
	{
		public const int SizeOf = 8;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSRealmBriefReq";
		}

		/// <summary>
		/// Always 0, so the encoded request body is empty.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			return size;
		}

		public void Clear()
		{
		}

		public void CopyFrom(ref CSRealmBriefReq other)
		{
		}

		public void WriteTo(CodedOutputStream output)
		{
		}

		/// <summary>
		/// Every tag goes to the default branch, so any content is discarded and the struct stays
		/// unchanged.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
				 }//switch
        	}//while loop
		}

		/// <summary>
		/// Prints a fixed empty object without using Indent or Outdent.
		/// </summary>
		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{ }");
	          return ps.ToString();
		}

		public static StructMessageParser<CSRealmBriefReq> Parser = new StructMessageParser<CSRealmBriefReq>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Response holding a list of realm summaries (field 1) and a list of role summaries (field 2).
	/// </summary>
	public struct CSRealmBriefRes : IStructMessage<CSRealmBriefRes>
	{
		public const int SizeOf = 68880;
		public RepeatedCSRealmBrief_256 RealmList;
		public RepeatedCSRoleBrief_32 RoleList;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSRealmBriefRes";
		}

		/// <summary>
		/// The container is handed the tag (10 or 18) so it can count a tag and length prefix for
		/// each element itself; an empty list adds nothing.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			if (RealmList.GetCount() > 0)
			{
				size += RealmList.CalculateSize(10);
			}

			if (RoleList.GetCount() > 0)
			{
				size += RoleList.CalculateSize(18);
			}

			return size;
		}

		/// <summary>
		/// Both lists are emptied; neither depends on the other.
		/// </summary>
		public void Clear()
		{
			RealmList.Clear();
			RoleList.Clear();
		}

		/// <summary>
		/// Copies both lists from other through the containers' own CopyFrom.
		/// </summary>
		public void CopyFrom(ref CSRealmBriefRes other)
		{
        	RealmList.CopyFrom(ref other.RealmList);
			RoleList.CopyFrom(ref other.RoleList);
		}

		/// <summary>
		/// Each list writes its elements under its own tag; realms go before roles, and an empty
		/// list writes nothing.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (RealmList.GetCount() > 0)
			{
				RealmList.WriteTo(output, 10);
			}

			if (RoleList.GetCount() > 0)
			{
				RoleList.WriteTo(output, 18);
			}
		}

		/// <summary>
		/// ReadFrom runs each time tag 10 or 18 appears, so elements of one list may be interleaved
		/// with the other on the wire.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;

	            case 10:
					RealmList.ReadFrom(input, 10);
	             	break;

				case 18:
					RoleList.ReadFrom(input, 18);
					break;

				 }//switch
        	}//while loop
		}

		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	          ps.WriteLine("RealmList : " + RealmList.ToString() + ",");


			  ps.WriteLine("RoleList : " + RoleList.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSRealmBriefRes> Parser = new StructMessageParser<CSRealmBriefRes>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Request carrying a new personalized signature as field 1.
	/// </summary>
	public struct CSSetPersonalizedSignatureReq : IStructMessage<CSSetPersonalizedSignatureReq>
	{
		public const int SizeOf = 72;
		public FixedStructString32 Sign;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSSetPersonalizedSignatureReq";
		}

		/// <summary>
		/// Example: a Sign whose CalculateSize is 20 costs 1 + 20 + 1 = 22 bytes; an empty Sign
		/// costs 0.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			if (Sign.Length != 0)
			{
				var nLen1 = Sign.CalculateSize();
				size += 1 + nLen1 + WireFormat.ComputeLengthSize(nLen1);
			}

			return size;
		}

		public void Clear()
		{
				Sign.Clear();
		}

		public void CopyFrom(ref CSSetPersonalizedSignatureReq other)
		{
        	{
        		Sign.CopyFrom(ref other.Sign);
        	}
		}

		/// <summary>
		/// Writes only tag 10 and the string, and nothing at all when the signature is empty.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Sign.Length != 0)
			{
				output.WriteTag(10);
				Sign.WriteTo(output);
			}
		}

		/// <summary>
		/// Reads tag 10 into Sign; parse failures are rethrown with the field name added.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
	            case 10:
	              try
	              {
	                Sign.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSSetPersonalizedSignatureReq.Sign" + "] parse error, " + e.Message);
	              }
	             
	              break;
				 }//switch
        	}//while loop
		}

		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	            ps.WriteLine("Sign : \"" + Sign.ToString() + "\" }");
	          
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSSetPersonalizedSignatureReq> Parser = new StructMessageParser<CSSetPersonalizedSignatureReq>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Response with the signature as field 1 and the result code as field 2, the reverse of the
	/// order used in CSRolebaseChgRes.
	/// </summary>
	public struct CSSetPersonalizedSignatureRes : IStructMessage<CSSetPersonalizedSignatureRes>
	{
		public const int SizeOf = 80;
		public FixedStructString32 Sign;
		public int Ret;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSSetPersonalizedSignatureRes";
		}

		/// <summary>
		/// Sign adds 1 + length + prefix when non-empty; Ret adds 1 plus its varint size when
		/// non-zero.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			if (Sign.Length != 0)
			{
				var nLen1 = Sign.CalculateSize();
				size += 1 + nLen1 + WireFormat.ComputeLengthSize(nLen1);
			}

			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);

			return size;
		}

		public void Clear()
		{
				Sign.Clear();
			if (Ret != 0)
				Ret = 0;
		}

		public void CopyFrom(ref CSSetPersonalizedSignatureRes other)
		{
        	{
        		Sign.CopyFrom(ref other.Sign);
        	}

        	Ret = other.Ret;
		}

		/// <summary>
		/// Tag 10 for Sign and tag 16 for Ret.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Sign.Length != 0)
			{
				output.WriteTag(10);
				Sign.WriteTo(output);
			}

			if (Ret != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// A Ret of 0 never arrives, so after Clear it reads back as 0.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
	            case 10:
	              try
	              {
	                Sign.ReadFrom(input);
	              }
	              catch (Exception e)
	              {
	                throw new InvalidProtocolBufferException("proto message string field [" + "CSSetPersonalizedSignatureRes.Sign" + "] parse error, " + e.Message);
	              }
	             
	              break;

				 case 16:
				 	Ret = input.ReadInt32();
				 	break;
				 }//switch
        	}//while loop
		}

		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	            ps.WriteLine("Sign : \"" + Sign.ToString() + "\"" + ",");
	          

	          ps.WriteLine("Ret : " + Ret.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSSetPersonalizedSignatureRes> Parser = new StructMessageParser<CSSetPersonalizedSignatureRes>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// Wraps a nested DBRoleBase message (field 1) and an unsigned server id (field 2).
	/// </summary>
	public struct CSBattleRoleInfo : IStructMessage<CSBattleRoleInfo>
	{
		public const int SizeOf = 288;
		public DBRoleBase RoleBase;	//玩家身上的属性
		public uint GameServerId;	//玩家所在服务器id

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSBattleRoleInfo";
		}

		/// <summary>
		/// RoleBase.CalculateSize() is run twice, once for the test and once for the length; the
		/// embedded size is 1 tag byte + varint length + body.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			// A RoleBase whose own encoding is empty is left out entirely, so the reader keeps its
			// RoleBase as it was.
			if (RoleBase.CalculateSize() > 0)
			{
				var nLen1 = RoleBase.CalculateSize();
				size += 1 + nLen1 + WireFormat.ComputeLengthSize(nLen1);
			}

			if (GameServerId != 0)
				size += 1 + WireFormat.ComputeUInt32Size(GameServerId);

			return size;
		}

		public void Clear()
		{
			RoleBase.Clear();
			if (GameServerId != 0)
				GameServerId = 0;
		}

		public void CopyFrom(ref CSBattleRoleInfo other)
		{
        	RoleBase.CopyFrom(ref other.RoleBase);

        	GameServerId = other.GameServerId;
		}

		/// <summary>
		/// A nested message is framed here: tag, then its length, then its body, so the length
		/// written must equal what RoleBase.WriteTo produces.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (RoleBase.CalculateSize() > 0)
			{
				output.WriteTag(10);
				var length = RoleBase.CalculateSize();
				output.WriteLength(length);
				RoleBase.WriteTo(output);
			}

			if (GameServerId != 0)
			{
				output.WriteTag(16);
				output.WriteUInt32(GameServerId);
			}
		}

		/// <summary>
		/// Reads the nested RoleBase within a pushed limit and GameServerId as an unsigned varint.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
	            case 10:
					{
						// The length prefix bounds the nested read: PushLimit makes ReadTag return
						// 0 at the end of the body, which ends RoleBase's own loop.
						var newLimitLen = input.ReadLength();
						var oldLimit = input.PushLimit(newLimitLen);
						RoleBase.ReadFrom(input);
						// Confirms the nested loop stopped on an end tag and not partway through
						// the data.
						input.CheckReadEndOfStreamTag();

						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit so the parent loop continues with the bytes
						// after the embedded message.
						input.PopLimit(oldLimit);
					}
				 break;

				 case 16:
				 	GameServerId = input.ReadUInt32();
				 	break;
				 }//switch
        	}//while loop
		}

		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	          ps.WriteLine("RoleBase : " + RoleBase.ToString());


			ps.WriteLine("GameServerId : " + GameServerId.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSBattleRoleInfo> Parser = new StructMessageParser<CSBattleRoleInfo>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// One hero: a nested DBHero (field 1), its type as an enum varint (field 2) and its lineup
	/// position (field 3).
	/// </summary>
	public struct CSHeroInfo : IStructMessage<CSHeroInfo>
	{
		public const int SizeOf = 176;
		public DBHero Dbhero;	//英雄身上的属性
		public HeroType HeroType;	//英雄类型
		public int LineupPos;	//布阵位置Int32在0~5

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroInfo";
		}

		public int CalculateSize()
		{
			var size = 0;

			// Like RoleBase above, the nested hero is encoded only when its own size is above
			// zero.
			if (Dbhero.CalculateSize() > 0)
			{
				var nLen1 = Dbhero.CalculateSize();
				size += 1 + nLen1 + WireFormat.ComputeLengthSize(nLen1);
			}

			// The enum is sized and written through its int value; a value of 0 counts as absent.
			if ((int) HeroType != 0)
				size += 1 + WireFormat.ComputeEnumSize((int) HeroType);

			if (LineupPos != 0)
				size += 1 + WireFormat.ComputeInt32Size(LineupPos);

			return size;
		}

		/// <summary>
		/// A non-zero HeroType is reset to HeroType.Hero; DBHero is cleared through its own Clear.
		/// </summary>
		public void Clear()
		{
			Dbhero.Clear();
			if ((int) HeroType != 0)
				HeroType = HeroType.Hero;
			if (LineupPos != 0)
				LineupPos = 0;
		}

		public void CopyFrom(ref CSHeroInfo other)
		{
        	Dbhero.CopyFrom(ref other.Dbhero);

        	HeroType = other.HeroType;

        	LineupPos = other.LineupPos;
		}

		/// <summary>
		/// Writes tag 10 with length-prefixed DBHero, tag 16 with the enum, and tag 24 with
		/// LineupPos.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Dbhero.CalculateSize() > 0)
			{
				output.WriteTag(10);
				var length = Dbhero.CalculateSize();
				output.WriteLength(length);
				Dbhero.WriteTo(output);
			}

			if ((int) HeroType != 0)
			{
				output.WriteTag(16);
				output.WriteEnum((int) HeroType);
			}

			if (LineupPos != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(LineupPos);
			}
		}

		/// <summary>
		/// Parses the embedded DBHero inside a pushed limit, same as CSBattleRoleInfo.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;
	            case 10:
					{
						var newLimitLen = input.ReadLength();
						var oldLimit = input.PushLimit(newLimitLen);
						Dbhero.ReadFrom(input);
						input.CheckReadEndOfStreamTag();

						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
					}
				 break;

				 case 16:
					// The cast keeps any number received, including ones with no named HeroType
					// member.
					HeroType = (HeroType) input.ReadEnum();
				 	break;

				 case 24:
				 	// The value is stored as read; nothing here holds it to a range.
				 	LineupPos = input.ReadInt32();
				 	break;
				 }//switch
        	}//while loop
		}

		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	          ps.WriteLine("Dbhero : " + Dbhero.ToString());


	          // Prints the enum name followed by its numeric value in parentheses.
	          ps.WriteLine((string) ("HeroType : " + HeroType.ToString() + "(" + ((int) HeroType).ToString() + ")" + ","));

	          ps.WriteLine("LineupPos : " + LineupPos.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSHeroInfo> Parser = new StructMessageParser<CSHeroInfo>();
	}//struct

}

namespace ProtoCSStruct{
	/// <summary>
	/// One side of a battle: a list of CSHeroInfo entries as field 1, tag 10.
	/// </summary>
	public struct CSBattleSideInfo : IStructMessage<CSBattleSideInfo>
	{
		public const int SizeOf = 1416;
		public RepeatedCSHeroInfo_8 List;	//一小队8只英雄

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSBattleSideInfo";
		}

		/// <summary>
		/// The container counts the tag and length prefix per hero; an empty list adds 0.
		/// </summary>
		public int CalculateSize()
		{
			var size = 0;

			if (List.GetCount() > 0)
			{
				size += List.CalculateSize(10);
			}

			return size;
		}

		public void Clear()
		{
			List.Clear();
		}

		public void CopyFrom(ref CSBattleSideInfo other)
		{
        	List.CopyFrom(ref other.List);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (List.GetCount() > 0)
			{
				List.WriteTo(output, 10);
			}
		}

		/// <summary>
		/// Each occurrence of tag 10 is passed to the list's ReadFrom; every other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
				switch (tag)
				{
           		default:
              		input.SkipLastField();
              		break;

	            case 10:
					List.ReadFrom(input, 10);
	             	break;

				 }//switch
        	}//while loop
		}

		/// <summary>
		/// Delegates the list's text to the container and closes the brace after it.
		/// </summary>
		public override string ToString()
		{
			var ps = new MessageFormat();
	          ps.WriteLine("{");
	          ps.Indent();


	          ps.WriteLine("List : " + List.ToString() + " }");
	          ps.Outdent();
	          return ps.ToString();
		}

		public static StructMessageParser<CSBattleSideInfo> Parser = new StructMessageParser<CSBattleSideInfo>();
	}//struct

}
