/*
 * Holds a game-list request of two integers and four fixed-size strings and converts it to and
 * from protobuf wire format. CalculateSize and WriteTo skip the same default fields in the same
 * order, so the computed size matches the bytes written. ReadFrom fills fields by tag until
 * ReadTag returns 0. There are no nested messages, so reading never pushes a length limit.
 */
using System;

namespace ProtoCSStruct
{
	public struct CSGameListReq : IStructMessage<CSGameListReq>
	{
		public const int SizeOf = 296;
		/// <summary>
		/// StartRealmId is (1 &lt;&lt; 3) | 0 = 8 and AccountType is (2 &lt;&lt; 3) | 0 = 16, both
		/// as varints; the strings use wire type 2, giving tags 26, 34, 42 and 50.
		/// </summary>
		public int StartRealmId;		// id 1
		public int AccountType;		// id 2
		public FixedStructString64 AccountID;		// id 3
		public FixedStructString32 ClientVer;		// id 4
		public FixedStructString16 Ip;		// id 5
		public FixedStructString16 AreaName;		// id 6

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
		{
			return "CSGameListReq";
		}

    /// <summary>
    /// Example: StartRealmId 3, AccountType 0 and an AccountID with a payload size of 10 give (1 +
    /// 1) + 0 + (1 + 10 + 1) = 14 bytes.
    /// </summary>
    public int CalculateSize()
    {
			int __ret__ = 0;
			if (StartRealmId != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(StartRealmId);
			}
			if (AccountType != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(AccountType);
			}
			if (AccountID.Length != 0) {
				int __tempsize__ = AccountID.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (ClientVer.Length != 0) {
				int __tempsize__ = ClientVer.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (Ip.Length != 0) {
				int __tempsize__ = Ip.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (AreaName.Length != 0) {
				int __tempsize__ = AreaName.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			return __ret__;
    }

    /// <summary>
    /// Zeroes both integers and clears every string, leaving a struct that serializes to nothing.
    /// </summary>
    public void Clear()
    {
			if (StartRealmId != 0) {
				StartRealmId = 0;
			}
			if (AccountType != 0) {
				AccountType = 0;
			}
			AccountID.Clear();
			ClientVer.Clear();
			Ip.Clear();
			AreaName.Clear();
    }

    public void CopyFrom(ref CSGameListReq other)
    {
    	StartRealmId = other.StartRealmId;
    	AccountType = other.AccountType;
    	AccountID.CopyFrom(ref other.AccountID);
    	ClientVer.CopyFrom(ref other.ClientVer);
    	Ip.CopyFrom(ref other.Ip);
    	AreaName.CopyFrom(ref other.AreaName);
    }

    /// <summary>
    /// Each string writes only its tag here, so the length prefix that CalculateSize counts has to
    /// come from the string's own WriteTo.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
			if (StartRealmId != 0) {
				output.WriteTag(8);
				output.WriteInt32(StartRealmId);
			}
			if (AccountType != 0) {
				output.WriteTag(16);
				output.WriteInt32(AccountType);
			}
			if (AccountID.Length != 0) {
				output.WriteTag(26);
				AccountID.WriteTo(output);
			}
			if (ClientVer.Length != 0) {
				output.WriteTag(34);
				ClientVer.WriteTo(output);
			}
			if (Ip.Length != 0) {
				output.WriteTag(42);
				Ip.WriteTo(output);
			}
			if (AreaName.Length != 0) {
				output.WriteTag(50);
				AreaName.WriteTo(output);
			}
    }

    /// <summary>
    /// Does not clear before reading, so fields missing from the input keep their prior values, and
    /// a repeated scalar tag overwrites the earlier value.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						// Unknown tags are skipped, so fields this struct does not declare are
						// dropped without error.
						input.SkipLastField();
						break;
					case 8: {
						StartRealmId = input.ReadInt32();
						break;
					}
					case 16: {
						AccountType = input.ReadInt32();
						break;
					}
					case 26: {
					    try
					    {
						    AccountID.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      // A string parse failure is rethrown as InvalidProtocolBufferException
					      // naming CSGameListReq and the field, keeping only the inner message
					      // text.
					      throw new InvalidProtocolBufferException("proto message string field [CSGameListReq.AccountID] parse error, " + e.Message);
					    }
						break;
					}
					case 34: {
					    try
					    {
						    ClientVer.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSGameListReq.ClientVer] parse error, " + e.Message);
					    }
						break;
					}
					case 42: {
					    try
					    {
						    Ip.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSGameListReq.Ip] parse error, " + e.Message);
					    }
						break;
					}
					case 50: {
					    try
					    {
						    AreaName.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSGameListReq.AreaName] parse error, " + e.Message);
					    }
						break;
					}
				}
			}
    }

		/// <summary>
		/// Dumps all six fields with the strings quoted; the AreaName line carries the closing
		/// brace.
		/// </summary>
		public override string ToString()
		{
			MessageFormat __messageformat__ = new MessageFormat();
			__messageformat__.WriteLine("{");
			__messageformat__.Indent();
			__messageformat__.WriteLine("StartRealmId : " + StartRealmId.ToString() + ",");
			__messageformat__.WriteLine("AccountType : " + AccountType.ToString() + ",");
			__messageformat__.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			__messageformat__.WriteLine("ClientVer : \"" + ClientVer.ToString() + "\",");
			__messageformat__.WriteLine("Ip : \"" + Ip.ToString() + "\",");
			__messageformat__.WriteLine("AreaName : \"" + AreaName.ToString() + "\" }");
			__messageformat__.Outdent();
			return __messageformat__.ToString();
		}


		public static StructMessageParser<CSGameListReq> Parser = new StructMessageParser<CSGameListReq>();
	}

}
