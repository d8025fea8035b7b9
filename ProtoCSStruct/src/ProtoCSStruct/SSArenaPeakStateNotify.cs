/*
 * Holds seven values, two enums and five ints, and encodes them as protobuf varint fields 1 to 7
 * under tags 8 to 56. Enums are cast to int for size counting and writing, and ReadEnum's int is
 * cast back when reading. Any int read is therefore stored, even one the enum names no member for.
 * Every field equal to zero is left off the wire, and ReadFrom changes only the fields whose tags
 * appear.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct SSArenaPeakStateNotify : IStructMessage<SSArenaPeakStateNotify>
    {
        public const int SizeOf = 32;
        public ArenaType ArenaType;
        public int ArenaRealmId;
        public PeakArenaStateType PeakState;
        public int PeakSubState;
        /// <summary>
        /// These three fields are written as ordinary int32 varints; the code treats any nonzero
        /// value as present and does not limit them to 0 or 1.
        /// </summary>
        public int AdjustDefenceQualification;
        public int IsLockAdjustDefence;
        public int IsSynDefence;

        public static StructMessageParser<SSArenaPeakStateNotify> Parser = new StructMessageParser<SSArenaPeakStateNotify>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaPeakStateNotify";
        }

        /// <summary>
        /// Each present field adds one tag byte plus its varint. For example, PeakSubState = 2 and
        /// IsSynDefence = 1 with all else zero gives (1 + 1) + (1 + 1) = 4 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if ((int)ArenaType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
            }
            if (ArenaRealmId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
            }
            if ((int)PeakState != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)PeakState);
            }
            if (PeakSubState != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(PeakSubState);
            }
            if (AdjustDefenceQualification != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(AdjustDefenceQualification);
            }
            if (IsLockAdjustDefence != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(IsLockAdjustDefence);
            }
            if (IsSynDefence != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(IsSynDefence);
            }
            return size;
        }

        /// <summary>
        /// The enums are reset to their named None members and the ints to zero.
        /// </summary>
        public void Clear()
        {
            if ((int)ArenaType != 0)
            {
                ArenaType = ArenaType.None;
            }
            if (ArenaRealmId != 0)
            {
                ArenaRealmId = 0;
            }
            if ((int)PeakState != 0)
            {
                PeakState = PeakArenaStateType.None;
            }
            if (PeakSubState != 0)
            {
                PeakSubState = 0;
            }
            if (AdjustDefenceQualification != 0)
            {
                AdjustDefenceQualification = 0;
            }
            if (IsLockAdjustDefence != 0)
            {
                IsLockAdjustDefence = 0;
            }
            if (IsSynDefence != 0)
            {
                IsSynDefence = 0;
            }
        }

        public void CopyFrom(ref SSArenaPeakStateNotify other)
        {
            ArenaType = other.ArenaType;
            ArenaRealmId = other.ArenaRealmId;
            PeakState = other.PeakState;
            PeakSubState = other.PeakSubState;
            AdjustDefenceQualification = other.AdjustDefenceQualification;
            IsLockAdjustDefence = other.IsLockAdjustDefence;
            IsSynDefence = other.IsSynDefence;
        }

        public void WriteTo(CodedOutputStream output)
        {
            // The enum goes out as its int value, so the wire carries a number, not a name;
            // renumbering enum members changes what earlier encodings decode to.
            if ((int)ArenaType != 0)
            {
                output.WriteTag(8u);
                output.WriteEnum((int)ArenaType);
            }
            if (ArenaRealmId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(ArenaRealmId);
            }
            if ((int)PeakState != 0)
            {
                // 24 is field 3 with wire type 0; tags 32 to 56 below follow as fields 4 to 7.
                output.WriteTag(24u);
                output.WriteEnum((int)PeakState);
            }
            if (PeakSubState != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(PeakSubState);
            }
            if (AdjustDefenceQualification != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(AdjustDefenceQualification);
            }
            if (IsLockAdjustDefence != 0)
            {
                output.WriteTag(48u);
                output.WriteInt32(IsLockAdjustDefence);
            }
            if (IsSynDefence != 0)
            {
                output.WriteTag(56u);
                output.WriteInt32(IsSynDefence);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: // ArenaType
                        // The cast accepts any int, including values the enum does not name; no
                        // range check is made here.
                        ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    case 16: // ArenaRealmId
                        ArenaRealmId = input.ReadInt32();
                        break;
                    case 24: // PeakState
                        PeakState = (PeakArenaStateType)input.ReadEnum();
                        break;
                    case 32: // PeakSubState
                        PeakSubState = input.ReadInt32();
                        break;
                    case 40: // AdjustDefenceQualification
                        AdjustDefenceQualification = input.ReadInt32();
                        break;
                    case 48: // IsLockAdjustDefence
                        IsLockAdjustDefence = input.ReadInt32();
                        break;
                    case 56: // IsSynDefence
                        IsSynDefence = input.ReadInt32();
                        break;
                    default:
                        // Unknown tags are skipped, so the seven known fields are still read from
                        // input that carries more.
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();

            // Prints the enum name followed by its number. For a value the enum does not name,
            // .NET's Enum.ToString gives the number itself, so the line shows it twice, such as
            // 7(7).
            format.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + (int)ArenaType + "),");
            format.WriteLine("ArenaRealmId : " + ArenaRealmId + ",");
            format.WriteLine("PeakState : " + PeakState.ToString() + "(" + (int)PeakState + "),");
            format.WriteLine("PeakSubState : " + PeakSubState + ",");
            format.WriteLine("AdjustDefenceQualification : " + AdjustDefenceQualification + ",");
            format.WriteLine("IsLockAdjustDefence : " + IsLockAdjustDefence + ",");
            format.WriteLine("IsSynDefence : " + IsSynDefence + " }");
            format.Outdent();

            return format.ToString();
        }
    }
}
