/*
 * Pairs an int index with a repeated list of BattleInfoAll records and serializes them as fields 1
 * and 2. A field is left off the wire when it is at its default. Sizing, writing and reading of
 * the list are delegated to its container together with tag 18.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::ProtoCSStruct;
using Welritra;

namespace ProtoCSStruct {

  #region Messages
  public struct CacheBattleInfoAll : IStructMessage<CacheBattleInfoAll> {
    public const int SizeOf = 126288;
    public int NowIndex;
    /// <summary>
    /// Field 2; tag 18 is 2 &lt;&lt; 3 | 2, length-delimited, and the caller adds no tag bytes of
    /// its own.
    /// </summary>
    public RepeatedBattleInfoAll_8 InfoList;

    public int StructSizeof() { return SizeOf; }

    public string GetName() { return "CacheBattleInfoAll"; }

    public int CalculateSize() {
      int size = 0;
      if (NowIndex != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(NowIndex);
      }
      if (InfoList.GetCount() != 0) {
        size += InfoList.CalculateSize(18);
      }
      return size;
    }

    public void Clear() {
      if (NowIndex != 0) {
        NowIndex = 0;
      }
      InfoList.Clear();
    }

    public void CopyFrom(ref CacheBattleInfoAll other) {
      NowIndex = other.NowIndex;
      InfoList.CopyFrom(ref other.InfoList);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (NowIndex != 0) {
        output.WriteTag(8);
        output.WriteInt32(NowIndex);
      }
      if (InfoList.GetCount() != 0) {
        InfoList.WriteTo(output, 18);
      }
    }

    /// <summary>
    /// As in BattleInfoAll, nothing is reset before reading, so absent fields keep their old
    /// values, and unknown tags are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            NowIndex = input.ReadInt32();
            break;
          }
          case 18: {
            InfoList.ReadFrom(input, 18);
            break;
          }
        }
      }
    }

    public override string ToString()
    {
      pb::MessageFormat __message = new pb::MessageFormat();
      __message.WriteLine("{");
      __message.Indent();
        __message.WriteLine("NowIndex : " + NowIndex.ToString() + ",");
        // The list is the last field, so its line closes the object's brace.
        __message.WriteLine("InfoList : " + InfoList.ToString() + " }");
      __message.Outdent();
      return __message.ToString();
    }

    public static pb::StructMessageParser<CacheBattleInfoAll> Parser = new pb::StructMessageParser<CacheBattleInfoAll>();
  }

  #endregion

}

#endregion Designer generated code
