/*
 * Wraps all shop records in one message whose only field, number 1, is a repeated length-delimited
 * entry with tag 10 (1 × 8 + 2). Every operation delegates to the ShopData collection, handing it
 * that tag so the collection does its own sizing, writing and reading of the entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //所有商店数据
  public struct DBMarketShopData : IStructMessage<DBMarketShopData>, IStructMessage {
    public const int SizeOf = 71176;
    public RepeatedOneShopData_64 ShopData;

    public int StructSizeof() { return SizeOf;}

    public string GetName(){
      return "DBMarketShopData";
    }

    public int CalculateSize() {
      int size = 0;
      // An empty collection adds nothing; no tag byte is added here because the tag goes to the
      // collection.
      if (ShopData.GetCount() != 0) {
        size += ShopData.CalculateSize(10);
      }
      return size;
    }

    public void Clear() {
        ShopData.Clear();
    }

    public void CopyFrom(ref DBMarketShopData other) {
        ShopData.CopyFrom(ref other.ShopData);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopData.GetCount() != 0) {
         ShopData.WriteTo(output,10);
      }
    }

    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Runs once for each tag 10 met, so entries spread through the input all go to the
            // same collection.
            ShopData.ReadFrom(input,10);
            break;
          }
        }
      }
    }


    public static pb::StructMessageParser<DBMarketShopData> Parser = new pb::StructMessageParser<DBMarketShopData>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      // Relies on the collection's own ToString for the listing of entries.
      messageformat.WriteLine("ShopData : " + ShopData + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
