/*
 * CSQueryRoleRes carries a response code, three nested role records and two 64-bit times,
 * serialized as protobuf fields 1 to 6. A nested member is written only when its own CalculateSize
 * is non-zero, framed as tag, length and body. ReadFrom reads each nested member back inside a
 * pushed limit, so the nested ReadFrom cannot run past its bytes. The nested records are held
 * inline, which makes the struct large, and CopyFrom takes its source by ref.
 */
namespace ProtoCSStruct {
  public struct CSQueryRoleRes : IStructMessage<CSQueryRoleRes>
  {
    public int StructSizeof() { return CSQueryRoleRes.SizeOf; }

    public string GetName() { return "CSQueryRoleRes"; }

    public int CalculateSize() {
      int __repSize = 0;
        if (Ret != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        // The nested size is computed twice here, once for the test and once for the sum. An empty
        // sub-record (size 0) adds nothing; one of 200 bytes adds 1 + 2 + 200 = 203.
        if (RoleBase.CalculateSize() != default) {
          int __subSize1 = RoleBase.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize1) + __subSize1;
        }
        if (RoleData.CalculateSize() != default) {
          int __subSize2 = RoleData.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize2) + __subSize2;
        }
        if (UnimportanceData.CalculateSize() != default) {
          int __subSize3 = UnimportanceData.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize3) + __subSize3;
        }
        if (GagChatEndTime != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(GagChatEndTime);
        }
        if (FreezeTime != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(FreezeTime);
        }
      return __repSize;
    }

    /// <summary>
    /// Scalars go back to zero and each nested record runs its own Clear, so a reused response
    /// starts from defaults.
    /// </summary>
    public void Clear() {
        if (Ret != default) {
          Ret = 0;
        }
        RoleBase.Clear();
        RoleData.Clear();
        UnimportanceData.Clear();
        if (GagChatEndTime != default) {
          GagChatEndTime = 0L;
        }
        if (FreezeTime != default) {
          FreezeTime = 0L;
        }
    }

    public void CopyFrom(ref CSQueryRoleRes other) {
      Ret = other.Ret;
      RoleBase.CopyFrom(ref other.RoleBase);
      RoleData.CopyFrom(ref other.RoleData);
      UnimportanceData.CopyFrom(ref other.UnimportanceData);
      GagChatEndTime = other.GagChatEndTime;
      FreezeTime = other.FreezeTime;
    }

    public void WriteTo(CodedOutputStream output) {
      if (Ret != default) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      // The length written here must equal the bytes RoleBase.WriteTo then emits, because the
      // reader uses it as a hard limit.
      if (RoleBase.CalculateSize() != default) {
        output.WriteTag(18);
        output.WriteLength(RoleBase.CalculateSize());
        RoleBase.WriteTo(output);
      }
      if (RoleData.CalculateSize() != default) {
        output.WriteTag(26);
        output.WriteLength(RoleData.CalculateSize());
        RoleData.WriteTo(output);
      }
      if (UnimportanceData.CalculateSize() != default) {
        output.WriteTag(34);
        output.WriteLength(UnimportanceData.CalculateSize());
        UnimportanceData.WriteTo(output);
      }
      if (GagChatEndTime != default) {
        output.WriteTag(40);
        output.WriteInt64(GagChatEndTime);
      }
      if (FreezeTime != default) {
        output.WriteTag(48);
        output.WriteInt64(FreezeTime);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while((tag = input.ReadTag()) != 0) {
        // Tags 18, 26 and 34 are fields 2 to 4 with wire type 2 (length-delimited); tags 8, 40 and
        // 48 are varint fields 1, 5 and 6.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Ret = input.ReadInt32();
            break;
          }
          case 18: {
            int length = input.ReadLength();
            // PushLimit makes ReadTag return 0 at the end of the nested bytes, which ends the
            // nested ReadFrom loop.
            int oldLimit = input.PushLimit(length);
            RoleBase.ReadFrom(input);
            // CheckReadEndOfStreamTag confirms the nested loop stopped on that end tag.
            // ReachedLimit then rejects a record that stopped short of its declared length.
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            // Restoring the outer limit is required; otherwise the outer loop would also stop at
            // the nested record's end and drop the later fields.
            input.PopLimit(oldLimit);
            break;
          }
          case 26: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            RoleData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 34: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            UnimportanceData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 40: {
            GagChatEndTime = input.ReadInt64();
            break;
          }
          case 48: {
            FreezeTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Produces an indented, brace-delimited text dump in which each nested record prints through
    /// its own ToString.
    /// </summary>
    public override string ToString() {
      MessageFormat __output = new MessageFormat();
      __output.WriteLine("{");
      __output.Indent();
      __output.WriteLine("Ret : " + Ret.ToString() + ",");
      __output.WriteLine("RoleBase : " + RoleBase.ToString());
      __output.WriteLine("RoleData : " + RoleData.ToString());
      __output.WriteLine("UnimportanceData : " + UnimportanceData.ToString());
      __output.WriteLine("GagChatEndTime : " + GagChatEndTime.ToString() + ",");
      __output.WriteLine("FreezeTime : " + FreezeTime.ToString() + " }");
      __output.Outdent();
      return __output.ToString();

    }

    public int Ret;
    public DBRoleBase RoleBase;
    public DBRoleData RoleData;
    public DBRoleUnimportanceData UnimportanceData;
    public long GagChatEndTime;
    public long FreezeTime;
    public const int SizeOf = 654496;
    public static ProtoCSStruct.StructMessageParser<CSQueryRoleRes> Parser = new ProtoCSStruct.StructMessageParser<CSQueryRoleRes>();
  }

}
