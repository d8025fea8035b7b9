
/*
 * Holds four numeric values of one hero entry as a value-type protobuf message, where
 * CalculateSize, WriteTo and ReadFrom share one field-to-tag mapping (DescId 8, Level 16, Star 24,
 * Power 32), so a change to one must be mirrored in the others. ReadFrom leaves fields whose tags
 * are absent unchanged, so a reused struct keeps old values unless Clear runs first.
 */
namespace ProtoCSStruct
{
//message[DBFriendHeroOne]
public struct DBFriendHeroOne : IStructMessage<DBFriendHeroOne>
{
	public static StructMessageParser<DBFriendHeroOne> Parser = new StructMessageParser<DBFriendHeroOne>();
	/// <summary>
	/// Fixed byte size that StructSizeof returns as a constant; it is not derived from the current
	/// field values.
	/// </summary>
	public const int	SizeOf = 24;
	public int	StructSizeof()
	{
		return SizeOf;
	}
	//message_name[DBFriendHeroOne]
	public string GetName() { return "DBFriendHeroOne"; }
	//message_field[()]
	public int	DescId;
	//message_field[()]
	public int	Level;
	//message_field[()]
	public int	Star;
	//message_field[()]
	public long	Power;
	public int CalculateSize()
	{
		int size = 0;
		if (DescId != 0)
		{
			// Each tag here is below 128, so it takes one varint byte; for example DescId 5 costs
			// 1 + 1 = 2 bytes.
			size += 1 + WireFormat.ComputeInt32Size(DescId);
		}
		if (Level != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Level);
		}
		if (Star != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Star);
		}
		if (Power != 0)
		{
			size += 1 + WireFormat.ComputeInt64Size(Power);
		}
		return size;
	}
	public void Clear()
	{
		if (DescId != 0)
		{
			DescId = 0;
		}
		if (Level != 0)
		{
			Level = 0;
		}
		if (Star != 0)
		{
			Star = 0;
		}
		if (Power != 0)
		{
			Power = 0;
		}
	}
	public void CopyFrom(ref DBFriendHeroOne other)
	{
		DescId = other.DescId;
		Level = other.Level;
		Star = other.Star;
		Power = other.Power;
	}
	public void WriteTo(CodedOutputStream output)
	{
		// Fields go out in tag order and zeros are skipped exactly as in CalculateSize, so the
		// bytes written match that count.
		if (DescId != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(DescId);
		}
		if (Level != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(Level);
		}
		if (Star != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(Star);
		}
		if (Power != 0)
		{
			output.WriteTag(32);
			output.WriteInt64(Power);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		// ReadTag returns 0 when no input remains, which ends the loop; a tag seen twice
		// overwrites the earlier value.
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8: //DescId
					{
						DescId = input.ReadInt32();
						break;
					}
				case 16: //Level
					{
						Level = input.ReadInt32();
						break;
					}
				case 24: //Star
					{
						Star = input.ReadInt32();
						break;
					}
				case 32: //Power
					{
						Power = input.ReadInt64();
						break;
					}
				default:
					{
						// Unknown tags are skipped rather than rejected, so input carrying extra
						// fields still parses.
						input.SkipLastField();
						break;
					}
			}
		}
	}
	public override string ToString()
	{	//message_tostring[()],1
		// Builds a brace-wrapped, indented text dump in which the last field line also closes the
		// brace.
		MessageFormat ret = new MessageFormat();
		ret.WriteLine("{");
		ret.Indent();
		ret.WriteLine("DescId : " + DescId.ToString() + ",");
		ret.WriteLine("Level : " + Level.ToString() + ",");
		ret.WriteLine("Star : " + Star.ToString() + ",");
		ret.WriteLine("Power : " + Power.ToString() + " }");
		ret.Outdent();
		return ret.ToString();
	}
}
}
