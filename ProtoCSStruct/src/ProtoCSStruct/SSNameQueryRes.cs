/*
 * Holds the response to a name query: the three strings, the CreateIfNotExist flag, two ints Count
 * and Ret, and PlayerSessionID. These are serialized in the protobuf wire format as fields 1 to 7.
 * CalculateSize and WriteTo test the same presence conditions in the same order, so the
 * precomputed size matches the output, and ReadFrom reads the tags back into the same members.
 * PlayerSessionID is field 7 here but field 5 in the query request, so the bytes of the two
 * messages are not interchangeable.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSNameQueryRes : IStructMessage<SSNameQueryRes>
	{
		public const int SizeOf = 432;

		#region Members
		public FixedStructString64 HashName;
		public FixedStructString64 StrName;
		public FixedStructString64 AccountID;
		public bool CreateIfNotExist;
		public int Count;
		public int Ret;
		public long PlayerSessionID;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSNameQueryRes";
		}

		#region Methods
		public int CalculateSize()
		{
			// The total is the sum of per-field costs, each a one-byte tag plus the encoded value.
			// Empty strings and zero or false scalars contribute nothing, so a message holding
			// only defaults yields 0.
			var tSize = 0;
			if (HashName.Length != 0)
			{
				var msgSize = HashName.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (StrName.Length != 0)
			{
				var msgSize = StrName.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (AccountID.Length != 0)
			{
				var msgSize = AccountID.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if(CreateIfNotExist != false)
			{
				tSize += 1 + WireFormat.ComputeBoolSize(CreateIfNotExist);
			}
			if(Count != 0)
			{
				// Count and Ret are each counted only when nonzero, matching the guards in
				// WriteTo; changing one guard without the other would make the size disagree with
				// the bytes written.
				tSize += 1 + WireFormat.ComputeInt32Size(Count);
			}
			if(Ret != 0)
			{
				tSize += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if(PlayerSessionID != 0L)
			{
				tSize += 1 + WireFormat.ComputeInt64Size(PlayerSessionID);
			}
			return tSize;
		}
		public void Clear()
		{
			HashName.Clear();
			
			StrName.Clear();
			
			AccountID.Clear();
			
			// Every scalar ends at its default; the guards only avoid redundant stores.
			if(CreateIfNotExist != false )
			{
				CreateIfNotExist = false;
			}
			if(Count != 0 )
			{
				Count = 0;
			}
			if(Ret != 0 )
			{
				Ret = 0;
			}
			if(PlayerSessionID != 0L )
			{
				PlayerSessionID = 0L;
			}
		}
		/// <summary>
		/// Strings go through their own CopyFrom; the four scalars are plain assignments.
		/// </summary>
		public void CopyFrom(ref SSNameQueryRes other)
		{
			HashName.CopyFrom(ref other.HashName);

			StrName.CopyFrom(ref other.StrName);

			AccountID.CopyFrom(ref other.AccountID);

			CreateIfNotExist = other.CreateIfNotExist;
			Count = other.Count;
			Ret = other.Ret;
			PlayerSessionID = other.PlayerSessionID;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (HashName.Length != 0)
			{
				output.WriteTag(10u);
				HashName.WriteTo(output);
			}
			if (StrName.Length != 0)
			{
				output.WriteTag(18u);
				StrName.WriteTo(output);
			}
			if (AccountID.Length != 0)
			{
				output.WriteTag(26u);
				AccountID.WriteTo(output);
			}
			if(CreateIfNotExist != false)
			{
				output.WriteTag(32u);
				output.WriteBool(CreateIfNotExist);
			}
			if(Count != 0)
			{
				// Tags 40, 48 and 56 are fields 5, 6 and 7, all with wire type 0 (varint).
				output.WriteTag(40u);
				output.WriteInt32(Count);
			}
			if(Ret != 0)
			{
				output.WriteTag(48u);
				output.WriteInt32(Ret);
			}
			if(PlayerSessionID != 0L)
			{
				output.WriteTag(56u);
				output.WriteInt64(PlayerSessionID);
			}
		}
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
						try
						{
							HashName.ReadFrom(input);
						}
						catch (Exception e)
						{
							// The rethrow names the field and keeps only the inner exception's
							// message.
							throw new InvalidProtocolBufferException("proto message string field [SSNameQueryRes.HashName] parse error, " + e.Message);
						}
						break;
					}
					case 18:
					{
						try
						{
							StrName.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSNameQueryRes.StrName] parse error, " + e.Message);
						}
						break;
					}
					case 26:
					{
						try
						{
							AccountID.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSNameQueryRes.AccountID] parse error, " + e.Message);
						}
						break;
					}
					case 32:
					{
						CreateIfNotExist = input.ReadBool();
						break;
					}
					case 40:
					{
						Count = input.ReadInt32();
						break;
					}
					case 48:
					{
						Ret = input.ReadInt32();
						break;
					}
					case 56:
					{
						// A repeated scalar tag overwrites, so the last one read wins.
						PlayerSessionID = input.ReadInt64();
						break;
					}
				}
			}
		}
		public override String ToString()
		{
			var stream = new MessageFormat();
			stream.WriteLine("{");
			stream.Indent();
			stream.WriteLine("HashName : \"" + HashName.ToString() + "\",");
			stream.WriteLine("StrName : \"" + StrName.ToString() + "\",");
			stream.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			stream.WriteLine("CreateIfNotExist : " + CreateIfNotExist.ToString() + ",");
			stream.WriteLine("Count : " + Count.ToString() + ",");
			stream.WriteLine("Ret : " + Ret.ToString() + ",");
			// Only the last line closes the brace; strings are quoted, while numbers and bools are
			// not.
			stream.WriteLine("PlayerSessionID : " + PlayerSessionID.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion
		public static StructMessageParser<SSNameQueryRes> Parser = new StructMessageParser<SSNameQueryRes>();
	}
}
