/*
 * Holds one buff operation on a map actor as a value type and converts it to and from the protobuf
 * wire format. A field at its zero value is left out of the encoding. CalculateSize and WriteTo
 * therefore test the same conditions in the same field order and have to stay in step. ReadFrom
 * fills fields in place as tags arrive and never clears them first, so a reused instance should go
 * through Clear before parsing.
 */
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct CSMapBuffOpNotify
public struct CSMapBuffOpNotify : IStructMessage<CSMapBuffOpNotify>
{
	/// <summary>
	/// StructSizeof returns this constant as is; nothing in the struct derives it from the field
	/// layout.
	/// </summary>
	public const int SizeOf = 32;//自定义长度
	#region Property
	public long ActorId;
	public long CasterId;
	public int BuffObjectId;
	public int BuffDescId;
	public MapBuffOpType OpType;
	public int ReplacedBuffObjectId;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSMapBuffOpNotify";
	}
	/// <summary>
	/// Each present field costs one tag byte plus its varint body, and one byte is enough because
	/// every tag here is below 128. Example: ActorId 300 encodes as a two-byte varint, so it adds
	/// 3.
	/// </summary>
	public int CalculateSize()
	{
		int val = 0;

		if (ActorId != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(ActorId);
		}
		if (CasterId != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(CasterId);
		}
		if (BuffObjectId != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(BuffObjectId);
		}
		if (BuffDescId != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(BuffDescId);
		}
		// The enum is compared by its integer value, so whichever member equals 0 counts as absent
		// and is never sent.
		if ((int)OpType != 0)
		{
			val += 1 + WireFormat.ComputeEnumSize((int)OpType);
		}
		if (ReplacedBuffObjectId != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(ReplacedBuffObjectId);
		}
		return val;
	}

	public void Clear()
	{
		if (ActorId != 0L)
		{
			ActorId = 0L;
		}
		if (CasterId != 0L)
		{
			CasterId = 0L;
		}
		if (BuffObjectId != 0)
		{
			BuffObjectId = 0;
		}
		if (BuffDescId != 0)
		{
			BuffDescId = 0;
		}
		if ((int)OpType != 0)
		{
			OpType = MapBuffOpType.Add;
		}
		if (ReplacedBuffObjectId != 0)
		{
			ReplacedBuffObjectId = 0;
		}
	}
	public void CopyFrom(ref CSMapBuffOpNotify other)
	{
		ActorId = other.ActorId;
		CasterId = other.CasterId;
		BuffObjectId = other.BuffObjectId;
		BuffDescId = other.BuffDescId;
		OpType = other.OpType;
		ReplacedBuffObjectId = other.ReplacedBuffObjectId;
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (ActorId != 0L)
		{
			// A tag is the field number shifted left three bits plus wire type 0 (varint): 8 is
			// field 1 and 48 is field 6.
			output.WriteTag(8);
			output.WriteInt64(ActorId);
		}
		if (CasterId != 0L)
		{
			output.WriteTag(16);
			output.WriteInt64(CasterId);
		}
		if (BuffObjectId != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(BuffObjectId);
		}
		if (BuffDescId != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(BuffDescId);
		}
		if ((int)OpType != 0)
		{
			output.WriteTag(40);
			output.WriteEnum((int)OpType);
		}
		if (ReplacedBuffObjectId != 0)
		{
			output.WriteTag(48);
			output.WriteInt32(ReplacedBuffObjectId);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint _fieldTag_;
		// ReadTag returns 0 at the end of input, which ends the loop; a field missing from the
		// input keeps the value it had before.
		while((_fieldTag_ = input.ReadTag()) != 0)
		{
			switch(_fieldTag_)
			{
				default:
					// Unknown tags are skipped rather than rejected, so input that carries extra
					// fields still parses.
					input.SkipLastField();
					break;
				case 8:
				{//ActorId
					// A repeated tag overwrites the earlier value, so the last occurrence wins.
					ActorId = input.ReadInt64();
					break;
				}				
				case 16:
				{//CasterId
					CasterId = input.ReadInt64();
					break;
				}				
				case 24:
				{//BuffObjectId
					BuffObjectId = input.ReadInt32();
					break;
				}				
				case 32:
				{//BuffDescId
					BuffDescId = input.ReadInt32();
					break;
				}				
				case 40:
				{//OpType
					OpType = (MapBuffOpType)input.ReadEnum();
					break;
				}				
				case 48:
				{//ReplacedBuffObjectId
					ReplacedBuffObjectId = input.ReadInt32();
					break;
				}				
			}
		}
	}

	public override string ToString()
	{
		MessageFormat builder = new MessageFormat();
		builder.WriteLine("{");
		builder.Indent();
		builder.WriteLine("ActorId : " + ActorId.ToString() + ",");
		builder.WriteLine("CasterId : " + CasterId.ToString() + ",");
		builder.WriteLine("BuffObjectId : " + BuffObjectId.ToString() + ",");
		builder.WriteLine("BuffDescId : " + BuffDescId.ToString() + ",");
		// Enums print as the name followed by the number in parentheses.
		builder.WriteLine("OpType : " + OpType.ToString() + "(" + ((int)OpType).ToString() + "),");
		builder.WriteLine("ReplacedBuffObjectId : " + ReplacedBuffObjectId.ToString() + " }");
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<CSMapBuffOpNotify> Parser = new StructMessageParser<CSMapBuffOpNotify>();

	#endregion	
}
#endregion
}
