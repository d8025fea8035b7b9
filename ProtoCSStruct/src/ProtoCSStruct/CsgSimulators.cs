/*
 * Defines the messages for batch battle simulation statistics. There is a hero entry with ten
 * int32 attributes, a pair of hero lineups, and player info holding commander values plus two
 * repeated int lists. All three share one scheme. Each scalar is a varint written only when
 * non-zero, and each repeated list goes to its container with a fixed length-delimited tag and is
 * written only when non-empty. ReadFrom dispatches on the tag and skips unknown ones.
 * CalculateSize leaves out the same fields WriteTo leaves out, so a size computed in advance
 * matches the bytes written.
 */
using Welritra;

namespace ProtoCSStruct
{
    //  量产统计英雄阵容
    public struct BattleSimulatorHero : IStructMessage<BattleSimulatorHero>
    {
        public int StructSizeof() 
        {
            return BattleSimulatorHero.SizeOf;
        }
        //  序号
        public int SerialNum;
        //  英雄id
        public int DescID;
        //  星级
        public int Star;
        //  等级
        public int Level;
        //  装备品阶
        public int EquipmentQuality;
        //  装备等级
        public int EquipmentLevel;
        //  专属等级
        public int ExclusiveLevel;
        //  神器Id
        public int ArtifactId;
        //  神器等级
        public int ArtifactLevel;
        //  星级天赋级别
        public int StarTalentStage;

        public string GetName()
        {
            return "BattleSimulatorHero";
        }
    
        /// <summary>
        /// Fields 1 to 10 all have tags below 128, so each present field costs one tag byte plus
        /// its varint. For example, a hero with SerialNum 1, DescID 1001 and Level 120 and nothing
        /// else costs 2 + 3 + 2 = 7 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SerialNum != 0)
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            if (DescID != 0)
                size += 1 + WireFormat.ComputeInt32Size(DescID);
            if (Star != 0)
                size += 1 + WireFormat.ComputeInt32Size(Star);
            if (Level != 0)
                size += 1 + WireFormat.ComputeInt32Size(Level);
            if (EquipmentQuality != 0)
                size += 1 + WireFormat.ComputeInt32Size(EquipmentQuality);
            if (EquipmentLevel != 0)
                size += 1 + WireFormat.ComputeInt32Size(EquipmentLevel);
            if (ExclusiveLevel != 0)
                size += 1 + WireFormat.ComputeInt32Size(ExclusiveLevel);
            if (ArtifactId != 0)
                size += 1 + WireFormat.ComputeInt32Size(ArtifactId);
            if (ArtifactLevel != 0)
                size += 1 + WireFormat.ComputeInt32Size(ArtifactLevel);
            if (StarTalentStage != 0)
                size += 1 + WireFormat.ComputeInt32Size(StarTalentStage);
            return size;
        }
        
        /// <summary>
        /// Resets every attribute to zero, the state in which CalculateSize returns 0 and WriteTo
        /// writes nothing.
        /// </summary>
        public void Clear()
        {
            if (SerialNum != 0)
                SerialNum = 0;
            if (DescID != 0)
                DescID = 0;
            if (Star != 0)
                Star = 0;
            if (Level != 0)
                Level = 0;
            if (EquipmentQuality != 0)
                EquipmentQuality = 0;
            if (EquipmentLevel != 0)
                EquipmentLevel = 0;
            if (ExclusiveLevel != 0)
                ExclusiveLevel = 0;
            if (ArtifactId != 0)
                ArtifactId = 0;
            if (ArtifactLevel != 0)
                ArtifactLevel = 0;
            if (StarTalentStage != 0)
                StarTalentStage = 0;  
        }
        
        /// <summary>
        /// All ten attributes are plain value copies, so the two structs share nothing afterwards.
        /// </summary>
        public void CopyFrom(ref BattleSimulatorHero other)
        {
            SerialNum = other.SerialNum;
            DescID = other.DescID;
            Star = other.Star;
            Level = other.Level;
            EquipmentQuality = other.EquipmentQuality;
            EquipmentLevel = other.EquipmentLevel;
            ExclusiveLevel = other.ExclusiveLevel;
            ArtifactId = other.ArtifactId;
            ArtifactLevel = other.ArtifactLevel;
            StarTalentStage = other.StarTalentStage;
        }

        /// <summary>
        /// Fields are written in ascending field number, each tag being the field number shifted
        /// left three bits with wire type 0. SerialNum therefore uses 8 and StarTalentStage uses
        /// 80.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != 0)
            {
                output.WriteTag(8U);
                output.WriteInt32(SerialNum);
            }
            
            if (DescID != 0)
            {
                output.WriteTag(16U);
                output.WriteInt32(DescID);
            }
            
            if (Star != 0)
            {
                output.WriteTag(24U);
                output.WriteInt32(Star);
            }
            
            if (Level != 0)
            {
                output.WriteTag(32U);
                output.WriteInt32(Level);
            }
            
            if (EquipmentQuality != 0)
            {
                output.WriteTag(40U);
                output.WriteInt32(EquipmentQuality);
            }
            
            if (EquipmentLevel != 0)
            {
                output.WriteTag(48U);
                output.WriteInt32(EquipmentLevel);
            }
            
            if (ExclusiveLevel != 0)
            {
                output.WriteTag(56U);
                output.WriteInt32(ExclusiveLevel);
            }
            
            if (ArtifactId != 0)
            {
                output.WriteTag(64U);
                output.WriteInt32(ArtifactId);
            }
            
            if (ArtifactLevel != 0)
            {
                output.WriteTag(72U);
                output.WriteInt32(ArtifactLevel);
            }
            
            if (StarTalentStage != 0)
            {
                output.WriteTag(80U);
                output.WriteInt32(StarTalentStage);
            }
        }

        /// <summary>
        /// Fields may arrive in any order, and a repeated tag overwrites the earlier value.
        /// Attributes absent from the input keep whatever the struct held before, because nothing
        /// is cleared here.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    SerialNum = input.ReadInt32();
                    continue;
                case 16:
                    DescID = input.ReadInt32();
                    continue;
                case 24:
                    Star = input.ReadInt32();
                    continue;
                case 32:
                    Level = input.ReadInt32();
                    continue;
                case 40:
                    EquipmentQuality = input.ReadInt32();
                    continue;
                case 48:
                    EquipmentLevel = input.ReadInt32();
                    continue;
                case 56:
                    ExclusiveLevel = input.ReadInt32();
                    continue;
                case 64:
                    ArtifactId = input.ReadInt32();
                    continue;
                case 72:
                    ArtifactLevel = input.ReadInt32();
                    continue;
                case 80:
                    StarTalentStage = input.ReadInt32();
                    continue;
                default:
                    // Unknown tags are skipped, so input with additional hero attributes still
                    // decodes into the ten known ones.
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"SerialNum : {SerialNum},");
            str.WriteLine($"DescID : {DescID},");
            str.WriteLine($"Star : {Star},");
            str.WriteLine($"Level : {Level},");
            str.WriteLine($"EquipmentQuality : {EquipmentQuality},");
            str.WriteLine($"EquipmentLevel : {EquipmentLevel},");
            str.WriteLine($"ExclusiveLevel : {ExclusiveLevel},");
            str.WriteLine($"ArtifactId : {ArtifactId},");
            str.WriteLine($"ArtifactLevel : {ArtifactLevel},");
            str.WriteLine($"StarTalentStage : {StarTalentStage} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<BattleSimulatorHero> Parser = new StructMessageParser<BattleSimulatorHero>();
        /// <summary>
        /// Ten 4-byte int fields give 40 bytes.
        /// </summary>
        public const int SizeOf = 40;
    };
    
    //  量产统计
    //  Code: Common.BattleSimulatorOne
    public struct BattleSimulatorOne : IStructMessage<BattleSimulatorOne>
    {
        public int StructSizeof() 
        {
            return BattleSimulatorOne.SizeOf;
        }
        //  守方阵容
        public RepeatedIDValue32_8 HeroLineupA;
        //  攻方阵容
        public RepeatedIDValue32_8 HeroLineupB;

        public string GetName()
        {
            return "BattleSimulatorOne";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // HeroLineupA and HeroLineupB are fields 1 and 2 as length-delimited entries, with
            // tags 10 (1 << 3 | 2) and 18 (2 << 3 | 2). An empty lineup adds nothing to the size.
            if (HeroLineupA.GetCount() != 0)
                size += HeroLineupA.CalculateSize(10);
            if (HeroLineupB.GetCount() != 0)
                size += HeroLineupB.CalculateSize(18);
            return size;
        }
        
        public void Clear()
        {
            // Both containers are cleared unconditionally, because emptiness is judged by GetCount
            // rather than by a zero value.
            HeroLineupA.Clear();
            HeroLineupB.Clear();
        }
        
        public void CopyFrom(ref BattleSimulatorOne other)
        {
            HeroLineupA.CopyFrom(ref other.HeroLineupA);
            HeroLineupB.CopyFrom(ref other.HeroLineupB);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (HeroLineupA.GetCount() != 0)
            {
                // Each lineup is written with its own tag, so a reader can route entries back to
                // HeroLineupA or HeroLineupB.
                HeroLineupA.WriteTo(output, 10);
            }
            
            if (HeroLineupB.GetCount() != 0)
            {
                HeroLineupB.WriteTo(output, 18);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 10:
                    // Each container receives the tag it was written with, which keeps entries of
                    // the two lineups apart.
                    HeroLineupA.ReadFrom(input, 10);
                    continue;
                case 18:
                    HeroLineupB.ReadFrom(input, 18);
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"HeroLineupA : {HeroLineupA},");
            str.WriteLine($"HeroLineupB : {HeroLineupB} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<BattleSimulatorOne> Parser = new StructMessageParser<BattleSimulatorOne>();
        public const int SizeOf = 144;
    };
    
    //  量产统计玩家信息(用于战歌积分排行榜统计)
    //  Code: Common.SimulatorPlayerInfo
    public struct SimulatorPlayerInfo : IStructMessage<SimulatorPlayerInfo>
    {
        public int StructSizeof() 
        {
            return SimulatorPlayerInfo.SizeOf;
        }
        //  统帅id
        public int CommmanderId;
        //  统帅等级
        public int CommmanderLevel;
        //  神器等级 [ELandsEquipType.Artifact]
        public RepeatedInt_6 TreasureLevel;
        //  神器星级 [ELandsEquipType.Artifact]
        public RepeatedInt_6 TreasureStar;

        public string GetName()
        {
            return "SimulatorPlayerInfo";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // The commander values are fields 1 and 2 as varints. TreasureLevel and TreasureStar
            // are fields 3 and 4, tags 26 and 34, and their containers size them.
            if (CommmanderId != 0)
                size += 1 + WireFormat.ComputeInt32Size(CommmanderId);
            if (CommmanderLevel != 0)
                size += 1 + WireFormat.ComputeInt32Size(CommmanderLevel);
            if (TreasureLevel.GetCount() != 0)
                size += TreasureLevel.CalculateSize(26);
            if (TreasureStar.GetCount() != 0)
                size += TreasureStar.CalculateSize(34);
            return size;
        }
        
        public void Clear()
        {
            if (CommmanderId != 0)
                CommmanderId = 0;
            if (CommmanderLevel != 0)
                CommmanderLevel = 0;
            // The two lists are cleared through their containers, since their counts, not a zero
            // value, decide whether they are written.
            TreasureLevel.Clear();
            TreasureStar.Clear();
        }
        
        public void CopyFrom(ref SimulatorPlayerInfo other)
        {
            CommmanderId = other.CommmanderId;
            CommmanderLevel = other.CommmanderLevel;
            TreasureLevel.CopyFrom(ref other.TreasureLevel);
            TreasureStar.CopyFrom(ref other.TreasureStar);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (CommmanderId != 0)
            {
                output.WriteTag(8U);
                output.WriteInt32(CommmanderId);
            }
            
            if (CommmanderLevel != 0)
            {
                output.WriteTag(16U);
                output.WriteInt32(CommmanderLevel);
            }
            
            if (TreasureLevel.GetCount() != 0)
            {
                // TreasureLevel and TreasureStar are written only when non-empty, the same test
                // CalculateSize uses.
                TreasureLevel.WriteTo(output, 26);
            }
            
            if (TreasureStar.GetCount() != 0)
            {
                TreasureStar.WriteTo(output, 34);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    // Commander values read here overwrite earlier ones; fields absent from the
                    // input keep their previous values.
                    CommmanderId = input.ReadInt32();
                    continue;
                case 16:
                    CommmanderLevel = input.ReadInt32();
                    continue;
                case 26:
                    // Tags 26 and 34 are routed to the matching list container with the same tag
                    // used when writing.
                    TreasureLevel.ReadFrom(input, 26);
                    continue;
                case 34:
                    TreasureStar.ReadFrom(input, 34);
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"CommmanderId : {CommmanderId},");
            str.WriteLine($"CommmanderLevel : {CommmanderLevel},");
            str.WriteLine($"TreasureLevel : {TreasureLevel},");
            // Each line except the last ends with a comma, and the last closes the object through
            // the escaped "}}" in the interpolated string.
            str.WriteLine($"TreasureStar : {TreasureStar} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<SimulatorPlayerInfo> Parser = new StructMessageParser<SimulatorPlayerInfo>();
        public const int SizeOf = 72;
    };
}
