/*
 * Carries a progress record of int32 scalars and several repeated int32 lists as a protobuf
 * message held inline in a struct. Scalars use varint tags for fields 1 to 5 and 11. Each list
 * uses a length-delimited tag for fields 7, 9, 10 and 12 to 16, and the list types compute, write
 * and read their own bytes from the tag they are given. CalculateSize, WriteTo and ReadFrom go
 * through the same fields in field-number order with the same tag numbers, so a change to one tag
 * must be made in all three.
 */
namespace ProtoCSStruct
{
    public struct MaxPassedMainlandID : IStructMessage<MaxPassedMainlandID>
    {
        // struct define
        public const int SizeOf = 672;
        /// <summary>
        /// Fields 1 to 5 use tags 8, 16, 24, 32 and 40. Each is sent only when non-zero, so zero
        /// and absent look the same on the wire.
        /// </summary>
        public int Campaign;
        public int Elite;
        public int Active;
        public int CampaignOnetime;
        public int Mainline;
        /// <summary>
        /// The list fields get tags with wire type 2 (tag &amp; 7 == 2), so each list is expected
        /// in one length-delimited block. For example, 58 is field 7 shifted left by three, plus 2.
        /// </summary>
        public RepeatedInt_4 Abyss;     // 4
        public RepeatedInt_4 AbyssReward;
        public RepeatedInt_8 BossNest;
        /// <summary>
        /// Field 11 uses varint tag 88. In field order it sits between the list fields, not next to
        /// the other scalars.
        /// </summary>
        public int MemoryCorridor;
        public RepeatedInt_32 AbyssRewardComm;
        public RepeatedInt_32 AbyssRewardRen;
        public RepeatedInt_32 AbyssRewardShen;
        public RepeatedInt_32 AbyssRewardYao;
        /// <summary>
        /// Field 16 gives tag 130, the only tag here above 127, so as a varint it takes two bytes.
        /// The fixed 1 + in CalculateSize is used only for scalars, and all of them have field
        /// numbers of 15 or less.
        /// </summary>
        public RepeatedInt_2 Frontlines;

        public int StructSizeof()
        {
            return MaxPassedMainlandID.SizeOf;
        }
        public string GetName()
        {
            return "MaxPassedMainlandID";
        }
        /// <summary>
        /// Each scalar adds one tag byte plus its varint width. Example: Campaign = 300 encodes as
        /// two varint bytes, adding 3, while Elite = 0 adds nothing. Lists with a count of zero add
        /// nothing, matching WriteTo.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (this.Campaign != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Campaign);
            }
            if (this.Elite != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Elite);
            }
            if (this.Active != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Active);
            }
            if (this.CampaignOnetime != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.CampaignOnetime);
            }
            if (this.Mainline != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Mainline);
            }
            if (this.Abyss.GetCount() != 0) {
                size += Abyss.CalculateSize(58u);
            }
            if (AbyssReward.GetCount() != 0) {
                size += AbyssReward.CalculateSize(74u);
            }
            if (BossNest.GetCount() != 0) {
                size += BossNest.CalculateSize(82u);
            }
            if (MemoryCorridor != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.MemoryCorridor);
            }
            if (AbyssRewardComm.GetCount() != 0) {
                size += AbyssRewardComm.CalculateSize(98u);
            }
            if (AbyssRewardRen.GetCount() != 0) {
                size += AbyssRewardRen.CalculateSize(106u);
            }
            if (AbyssRewardShen.GetCount() != 0) {
                size += AbyssRewardShen.CalculateSize(114u);
            }
            if (AbyssRewardYao.GetCount() != 0) {
                size += AbyssRewardYao.CalculateSize(122u);
            }
            if (Frontlines.GetCount() != 0) {
                size += Frontlines.CalculateSize(130u);
            }
            return size;
        }

        /// <summary>
        /// Resets every scalar to 0 and calls Clear on each list. The if guards only skip assigning
        /// a value that is already 0.
        /// </summary>
        public void Clear()
        {
            if (this.Campaign != 0) {
                this.Campaign = 0;
            }
            if (this.Elite != 0) {
                this.Elite = 0;
            }
            if (this.Active != 0) {
                this.Active = 0;
            }
            if (this.CampaignOnetime != 0) {
                this.CampaignOnetime = 0;
            }
            if (this.Mainline != 0) {
                this.Mainline = 0;
            }
            this.Abyss.Clear();
            AbyssReward.Clear();
            BossNest.Clear();
            if (this.MemoryCorridor != 0) {
                MemoryCorridor = 0;
            }
            this.AbyssRewardComm.Clear();
            this.AbyssRewardRen.Clear();
            this.AbyssRewardShen.Clear();
            this.AbyssRewardYao.Clear();
            this.Frontlines.Clear();
        }
        /// <summary>
        /// Copies the six scalars by value and has each of the eight lists copy from its
        /// counterpart. A new field must be added here as well as in Clear, the three codec methods
        /// and ToString, or it will be lost on copy.
        /// </summary>
        public void CopyFrom(ref MaxPassedMainlandID other)
        {
            this.Campaign = other.Campaign;
            this.Elite = other.Elite;
            this.Active = other.Active;
            this.CampaignOnetime = other.CampaignOnetime;
            this.Mainline = other.Mainline;
            this.Abyss.CopyFrom(ref other.Abyss);
            this.AbyssReward.CopyFrom(ref other.AbyssReward);
            this.BossNest.CopyFrom(ref other.BossNest);
            this.MemoryCorridor = other.MemoryCorridor;
            this.AbyssRewardComm.CopyFrom(ref other.AbyssRewardComm);
            this.AbyssRewardRen.CopyFrom(ref other.AbyssRewardRen);
            this.AbyssRewardShen.CopyFrom(ref other.AbyssRewardShen);
            this.AbyssRewardYao.CopyFrom(ref other.AbyssRewardYao);
            this.Frontlines.CopyFrom(ref other.Frontlines);
        }
        /// <summary>
        /// Writes fields in ascending field number. ReadFrom dispatches by tag, so it does not
        /// depend on this order.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Campaign != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.Campaign);
            }
            if (this.Elite != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.Elite);
            }
            if (this.Active != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.Active);
            }
            if (this.CampaignOnetime != 0) {
                output.WriteTag(32);
                output.WriteInt32(this.CampaignOnetime);
            }
            if (this.Mainline != 0) {
                output.WriteTag(40);
                output.WriteInt32(this.Mainline);
            }
            if (this.Abyss.GetCount() != 0) {
                Abyss.WriteTo(output, 58u);
            }
            if (AbyssReward.GetCount() != 0) {
                AbyssReward.WriteTo(output, 74u);
            }
            if (BossNest.GetCount() != 0) {
                BossNest.WriteTo(output, 82u);
            }
            if (this.MemoryCorridor != 0) {
                output.WriteTag(88);
                output.WriteInt32(this.MemoryCorridor);
            }
            if (this.AbyssRewardComm.GetCount() != 0) {
                AbyssRewardComm.WriteTo(output, 98u);
            }
            if (this.AbyssRewardRen.GetCount() != 0) {
                AbyssRewardRen.WriteTo(output, 106u);
            }
            if (this.AbyssRewardShen.GetCount() != 0) {
                AbyssRewardShen.WriteTo(output, 114u);
            }
            if (this.AbyssRewardYao.GetCount() != 0) {
                AbyssRewardYao.WriteTo(output, 122u);
            }
            if (this.Frontlines.GetCount() != 0) {
                Frontlines.WriteTo(output, 130u);
            }
        }
        /// <summary>
        /// Each list's ReadFrom is given the tag just read so it can decode that block. A list sent
        /// under its varint tag (for example 56 for field 7) matches no case here and is skipped by
        /// the default branch. Fields missing from the input keep their values, so call Clear
        /// before reuse.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Campaign = input.ReadInt32();
                        break;    
                    }
                    case 16: {
                        this.Elite = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.Active = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        this.CampaignOnetime = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        this.Mainline = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        this.Abyss.ReadFrom(input, 58u);
                        break;
                    }
                    case 74: {
                        this.AbyssReward.ReadFrom(input, 74u);
                        break;
                    }
                    case 82: {
                        this.BossNest.ReadFrom(input, 82u);
                        break;
                    }
                    case 88: {
                        MemoryCorridor = input.ReadInt32();
                        break;
                    }
                    case 98: {
                        this.AbyssRewardComm.ReadFrom(input, 98u);
                        break;
                    }
                    case 106: {
                        this.AbyssRewardRen.ReadFrom(input, 106u);
                        break;
                    }
                    case 114: {
                        this.AbyssRewardShen.ReadFrom(input, 114u);
                        break;
                    }
                    case 122: {
                        this.AbyssRewardYao.ReadFrom(input, 122u);
                        break;
                    }
                    case 130: {
                        this.Frontlines.ReadFrom(input, 130u);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a brace-wrapped listing with each field on its own indented line and commas after
        /// all but the last, which also closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("Campaign : " + Campaign.ToString() + ",");
            output.WriteLine("Elite : " + Elite.ToString() + ",");
            output.WriteLine("Active : " + Active.ToString() + ",");
            output.WriteLine("CampaignOnetime : " + CampaignOnetime.ToString() + ",");
            output.WriteLine("Mainline : " + Mainline.ToString() + ",");
            output.WriteLine("Abyss : " + Abyss.ToString() + ",");
            output.WriteLine("AbyssReward : " + AbyssReward.ToString() + ",");
            output.WriteLine("BossNest : " + BossNest.ToString() + ",");
            output.WriteLine("MemoryCorridor : " + MemoryCorridor.ToString() + ",");
            output.WriteLine("AbyssRewardComm : " + AbyssRewardComm.ToString() + ",");
            output.WriteLine("AbyssRewardRen : " + AbyssRewardRen.ToString() + ",");
            output.WriteLine("AbyssRewardShen : " + AbyssRewardShen.ToString() + ",");
            output.WriteLine("AbyssRewardYao : " + AbyssRewardYao.ToString() + ",");
            output.WriteLine("Frontlines : " + Frontlines.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<MaxPassedMainlandID> Parser = new StructMessageParser<MaxPassedMainlandID>();
    }
}
