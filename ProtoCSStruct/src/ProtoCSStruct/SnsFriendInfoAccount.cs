/*
 * Account entry for a social friend, mixing int and long fields with three fixed-capacity string
 * fields, serialized as protobuf. Tags follow field order 1 to 7: numeric fields are varints
 * omitted when zero, and string fields are length-delimited and omitted when empty. The string
 * structs supply their own size, write, read, clear and copy logic, while this struct adds the tag
 * byte and, when reading, rewraps their errors. ToString gives a brace-wrapped text dump with the
 * strings in quotes.
 */
using System;

namespace ProtoCSStruct
{
//message[SnsFriendInfoAccount]
public struct SnsFriendInfoAccount : IStructMessage<SnsFriendInfoAccount>
{
	public static StructMessageParser<SnsFriendInfoAccount> Parser = new StructMessageParser<SnsFriendInfoAccount>();
	public const int	SizeOf = 304;
	public int	StructSizeof()
	{
		return SizeOf;
	}
	//message_name[SnsFriendInfoAccount]
	public string GetName() { return "SnsFriendInfoAccount"; }
	//message_field[()]
	public int	AccountType;
	//message_field[(fixarray_char(64))]
	public FixedStructString64	AccountID;
	//message_field[(fixarray_char(32))]
	public FixedStructString32	Nick;
	//message_field[()]
	public int	Gender;
	//message_field[(fixarray_char(32))]
	public FixedStructString32	Icon;
	//message_field[()]
	public long	Uid;
	//message_field[()]
	public int	DbQueryResult;
	public int CalculateSize()
	{
		int size = 0;
		if (AccountType != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(AccountType);
		}
		// An empty string is omitted; otherwise the cost is the tag byte, a length prefix and the
		// encoded bytes, e.g. a 6-byte ID costs 1 + 1 + 6 = 8.
		if (AccountID.Length > 0)
		{
			int subSize = AccountID.CalculateSize();
			size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
		}
		if (Nick.Length > 0)
		{
			int subSize = Nick.CalculateSize();
			size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
		}
		if (Gender != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Gender);
		}
		if (Icon.Length > 0)
		{
			int subSize = Icon.CalculateSize();
			size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
		}
		if (Uid != 0)
		{
			size += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if (DbQueryResult != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(DbQueryResult);
		}
		return size;
	}
	/// <summary>
	/// Scalar resets are guarded, while the three strings are cleared unconditionally.
	/// </summary>
	public void Clear()
	{
		if (AccountType != 0)
		{
			AccountType = 0;
		}
		AccountID.Clear();
		Nick.Clear();
		if (Gender != 0)
		{
			Gender = 0;
		}
		Icon.Clear();
		if (Uid != 0)
		{
			Uid = 0;
		}
		if (DbQueryResult != 0)
		{
			DbQueryResult = 0;
		}
	}
	public void CopyFrom(ref SnsFriendInfoAccount other)
	{
		AccountType = other.AccountType;
		// The strings are copied through their own CopyFrom, taking the source field by ref.
		AccountID.CopyFrom(ref other.AccountID);
		Nick.CopyFrom(ref other.Nick);
		Gender = other.Gender;
		Icon.CopyFrom(ref other.Icon);
		Uid = other.Uid;
		DbQueryResult = other.DbQueryResult;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (AccountType != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(AccountType);
		}
		if (AccountID.Length > 0)
		{
			// Only the tag is written here; CalculateSize counts a length prefix for this field,
			// so the string's own WriteTo is what emits it.
			output.WriteTag(18);
			AccountID.WriteTo(output);
		}
		if (Nick.Length > 0)
		{
			output.WriteTag(26);
			Nick.WriteTo(output);
		}
		if (Gender != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(Gender);
		}
		if (Icon.Length > 0)
		{
			output.WriteTag(42);
			Icon.WriteTo(output);
		}
		if (Uid != 0)
		{
			output.WriteTag(48);
			output.WriteInt64(Uid);
		}
		if (DbQueryResult != 0)
		{
			output.WriteTag(56);
			output.WriteInt32(DbQueryResult);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8: //AccountType
					{
						AccountType = input.ReadInt32();
						break;
					}
				case 18: //AccountID
					{
						// Any exception from the string read is rethrown as
						// InvalidProtocolBufferException naming the field, carrying over only the
						// original message text, not the exception as an inner one.
						try
						{
							AccountID.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SnsFriendInfoAccount.AccountID] parse error, " + ex.Message);
						}
						break;
					}
				case 26: //Nick
					{
						try
						{
							Nick.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SnsFriendInfoAccount.Nick] parse error, " + ex.Message);
						}
						break;
					}
				case 32: //Gender
					{
						Gender = input.ReadInt32();
						break;
					}
				case 42: //Icon
					{
						try
						{
							Icon.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SnsFriendInfoAccount.Icon] parse error, " + ex.Message);
						}
						break;
					}
				case 48: //Uid
					{
						// Uid uses the 64-bit varint read, matching WriteInt64 and
						// ComputeInt64Size for tag 48.
						Uid = input.ReadInt64();
						break;
					}
				case 56: //DbQueryResult
					{
						DbQueryResult = input.ReadInt32();
						break;
					}
				default:
					{
						// An unrecognised tag is skipped with its payload, so parsing continues
						// with the next field.
						input.SkipLastField();
						break;
					}
			}
		}
	}
	public override string ToString()
	{	//message_tostring[()],1
		MessageFormat ret = new MessageFormat();
		ret.WriteLine("{");
		ret.Indent();
		ret.WriteLine("AccountType : " + AccountType.ToString() + ",");
		// String values are wrapped in quotes and numbers are printed bare, so an empty string
		// shows as a pair of quotes.
		ret.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
		ret.WriteLine("Nick : \"" + Nick.ToString() + "\",");
		ret.WriteLine("Gender : " + Gender.ToString() + ",");
		ret.WriteLine("Icon : \"" + Icon.ToString() + "\",");
		ret.WriteLine("Uid : " + Uid.ToString() + ",");
		ret.WriteLine("DbQueryResult : " + DbQueryResult.ToString() + " }");
		ret.Outdent();
		return ret.ToString();
	}
}
}
