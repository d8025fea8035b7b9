/*
 * Defines fixed-capacity lists that are value types, each holding up to a set number of elements
 * of one struct type inline in a fixed byte buffer instead of a heap array. In every struct, Count
 * says how many leading slots are live and Buffer supplies the storage. Add writes the next slot
 * through the reference that Get returns and then advances Count. CopyFrom mirrors another list of
 * the same type element by element, and RemoveAll and Clear empty the list by resetting Count
 * alone. ToString renders the live slots in index order, so a list's whole state is Count plus the
 * first Count slots of Buffer.
 */
namespace ProtoCSStruct {
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Runtime.InteropServices;
using MongoDB.Bson.Serialization.Attributes;

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedSimpleArenaDefenceData_50 {
    /// <summary>
    /// Total inline storage is the per-slot factor times MaxCount: 1504 × 50 = 75,200 bytes,
    /// reserved whether or not any slot is used. Changing either factor changes the size of this
    /// struct and of every struct that embeds it.
    /// </summary>
    const int BuffSize = 1504 * 50;
    /// <summary>
    /// Capacity enforced by both Add overloads; no slot exists in Buffer at index MaxCount or
    /// above.
    /// </summary>
    public const int MaxCount = 50;
    /// <summary>
    /// Live-element count, kept within 0..MaxCount by Add. It is public, so any value written here
    /// directly becomes the bound that ToString and CopyFrom iterate to.
    /// </summary>
    public int Count;
    /// <summary>
    /// Element storage; sequential layout places it right after Count. Bytes of removed elements
    /// stay here until a later Add overwrites that slot.
    /// </summary>
    public fixed byte Buffer[BuffSize];

    /// <summary>
    /// Being readonly, this can be called through a readonly or in reference without the compiler
    /// taking a defensive copy of this 75 KB struct.
    /// </summary>
    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// Returns the fixed capacity, not the free space; the free space is GetMaxCount() −
    /// GetCount().
    /// </summary>
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    /// <summary>
    /// Taking the item by ref avoids copying it into the parameter; the assignment below still
    /// copies it once into its buffer slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref SimpleArenaDefenceData item) {
        // The check comes before the write, so a full list throws with Buffer and Count unchanged.
        // At Count 49 the add fills slot 49 and Count becomes 50; the next call throws.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedSimpleArenaDefenceData_50 count{Count}");
        }
        // Post-increment writes to the old Count index before Count grows. Get returns a
        // reference, so the assignment lands directly in Buffer.
        this.Get(Count++) = item;
    }

    /// <summary>
    /// By-value overload for temporaries and other values that cannot be passed by ref; the
    /// capacity check and the slot chosen match the ref version.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(SimpleArenaDefenceData item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedSimpleArenaDefenceData_50 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedSimpleArenaDefenceData_50 other) {
        // Count is set first because the loop bounds itself by this.Count. Slots at or above
        // other.Count keep whatever bytes they already held.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            // Each element copies itself through its own CopyFrom, so only live slots are touched;
            // with other.Count = 3, exactly slots 0, 1 and 2 are written.
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    /// <summary>
    /// Empties the list in constant time by resetting Count; Buffer is not zeroed.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        // Returns early when already empty; either way Count ends at 0, the same result as
        // RemoveAll.
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    /// <summary>
    /// Emits "{\n", then "[i]:" followed by the element's text for each live slot, then "}".
    /// Nothing separates the elements, so two of them render as "{\n[0]:…[1]:…}", and an empty list
    /// renders as "{\n}".
    /// </summary>
    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedSimpleArenaDefenceData_16 {
    /// <summary>
    /// 1504 × 16 = 24,064 bytes. The per-slot factor matches the 50- and 32-slot variants of this
    /// element type; only the capacity differs.
    /// </summary>
    const int BuffSize = 1504 * 16;
    public const int MaxCount = 16;
    public int Count;
    public fixed byte Buffer[BuffSize];

    /// <summary>
    /// readonly accessor; reading the count never copies or alters the struct.
    /// </summary>
    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref SimpleArenaDefenceData item) {
        // A Count of 16 or more throws before any write; at Count 15 the add fills index 15, the
        // last slot.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedSimpleArenaDefenceData_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(SimpleArenaDefenceData item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedSimpleArenaDefenceData_16 count{Count}");
        }
        // Index and increment as in the ref overload: the item goes to the current Count, which
        // then grows by one.
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedSimpleArenaDefenceData_16 other) {
        // Count is copied before the loop. Only the first other.Count slots are overwritten, and
        // the rest of Buffer is left as it was.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        // Skips a redundant store when the list is already empty; otherwise identical to
        // RemoveAll.
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        // The loop runs only over live slots, so stale bytes beyond Count never appear in the
        // text.
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedArenaPeakMatchInfoGroup_12 {
    /// <summary>
    /// 8 × 12 = 96 bytes, the smallest per-slot factor among these lists.
    /// </summary>
    const int BuffSize = 8 * 12;
    public const int MaxCount = 12;
    /// <summary>
    /// Ranges from 0 to 12 under Add. ToString and CopyFrom read exactly this many slots from the
    /// start of Buffer.
    /// </summary>
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref ArenaPeakMatchInfoGroup item) {
        // Rejects the thirteenth element: Count 12 throws, and Count 11 writes index 11.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedArenaPeakMatchInfoGroup_12 count{Count}");
        }
        // The slot index is read before the increment, so the first Add on an empty list writes
        // slot 0 and leaves Count at 1.
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ArenaPeakMatchInfoGroup item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedArenaPeakMatchInfoGroup_12 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedArenaPeakMatchInfoGroup_12 other) {
        // Copying Count first is what lets the loop below use this list's own Count as its bound.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        // Like Clear, leaves element bytes in place; a later Add at the same index replaces that
        // slot whole.
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedSimpleArenaDefenceData_32 {
    /// <summary>
    /// 1504 × 32 = 48,128 bytes, between the 16- and 50-slot variants of the same element type.
    /// </summary>
    const int BuffSize = 1504 * 32;
    public const int MaxCount = 32;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// The capacity is the constant 32 whatever Count holds.
    /// </summary>
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref SimpleArenaDefenceData item) {
        // Count 32 or above throws; Count 31 fills the final slot and brings Count to 32.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedSimpleArenaDefenceData_32 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(SimpleArenaDefenceData item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedSimpleArenaDefenceData_32 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedSimpleArenaDefenceData_32 other) {
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            // Element-wise copy through the element's CopyFrom; with other.Count = 0 the loop body
            // never runs and this list simply becomes empty.
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        // Early exit on an empty list; Count ends at 0 either way.
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedMapActorOnePropChange_16 {
    /// <summary>
    /// 16 × 16 = 256 bytes: sixteen slots with a per-slot factor of 16.
    /// </summary>
    const int BuffSize = 16 * 16;
    public const int MaxCount = 16;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref MapActorOnePropChange item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedMapActorOnePropChange_16 count{Count}");
        }
        // The item is stored by value into slot Count, and then Count advances; the caller's
        // variable is not linked to the stored copy.
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(MapActorOnePropChange item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedMapActorOnePropChange_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedMapActorOnePropChange_16 other) {
        // Sets Count before the loop so the loop covers exactly the source's live elements; slots
        // beyond them are left unchanged.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        // Resetting Count is the whole removal; the previous elements stay readable in Buffer only
        // through raw access.
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        // For each of the Count live slots, appends "[i]:" and then that element's text, with no
        // separator between entries.
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedCSMapRoomInfo_8 {
    /// <summary>
    /// 176 × 8 = 1,408 bytes.
    /// </summary>
    const int BuffSize = 176 * 8;
    public const int MaxCount = 8;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// Returns the literal 8 rather than MaxCount; the two must stay equal, because Buffer is sized
    /// from MaxCount.
    /// </summary>
    public readonly int GetMaxCount() {
        return 8;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref CSMapRoomInfo item) {
        // The literal 8 repeats MaxCount; a Count of 8 or more throws before any slot is written.
        if (Count >= 8) {
            throw new ArgumentOutOfRangeException($"class RepeatedCSMapRoomInfo_8 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(CSMapRoomInfo item) {
        // Same bound as the ref overload; changing the capacity means editing MaxCount, both
        // literal checks and GetMaxCount together.
        if (Count >= 8) {
            throw new ArgumentOutOfRangeException($"class RepeatedCSMapRoomInfo_8 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedCSMapRoomInfo_8 other) {
        // Count is taken from the source first, then slots 0 through Count − 1 are copied one by
        // one.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDBPosition_16 {
    /// <summary>
    /// 16 × 16 = 256 bytes, the same buffer size as the 16-slot prop-change list.
    /// </summary>
    const int BuffSize = 16 * 16;
    public const int MaxCount = 16;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DBPosition item) {
        // At Count 16 this throws; at Count 15 the add writes slot 15 and the list is full.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBPosition_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DBPosition item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBPosition_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDBPosition_16 other) {
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            // Each live slot copies itself via the element's CopyFrom, so the number of copies
            // equals other.Count.
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        // Returns when already empty; otherwise Count drops to 0 without clearing Buffer.
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDropDataOne_12 {
    /// <summary>
    /// 24 × 12 = 288 bytes.
    /// </summary>
    const int BuffSize = 24 * 12;
    public const int MaxCount = 12;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DropDataOne item) {
        // Throws for Count 12 or more; the check is made before Count is touched, so a failed Add
        // leaves the list exactly as it was.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDropDataOne_12 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DropDataOne item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDropDataOne_12 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDropDataOne_12 other) {
        // Overwrites Count with the source's value and then copies that many elements from slot 0
        // upward.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    /// <summary>
    /// An empty list yields "{\n}"; each live element adds "[i]:" followed by its text, in index
    /// order.
    /// </summary>
    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedHeroInfo_6 {
    /// <summary>
    /// 736 × 6 = 4,416 bytes.
    /// </summary>
    const int BuffSize = 736 * 6;
    public const int MaxCount = 6;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// The literal 6 stands in for MaxCount and must be kept equal to it.
    /// </summary>
    public readonly int GetMaxCount() {
        return 6;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref HeroInfo item) {
        // The literal bound 6 matches MaxCount: the seventh Add throws, and the sixth fills index
        // 5.
        if (Count >= 6) {
            throw new ArgumentOutOfRangeException($"class RepeatedHeroInfo_6 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(HeroInfo item) {
        if (Count >= 6) {
            throw new ArgumentOutOfRangeException($"class RepeatedHeroInfo_6 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedHeroInfo_6 other) {
        // Count must be assigned before the loop, because the loop condition reads this.Count
        // instead of other.Count.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDBTaskEXOne_32 {
    /// <summary>
    /// 56 × 32 = 1,792 bytes.
    /// </summary>
    const int BuffSize = 56 * 32;
    public const int MaxCount = 32;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DBTaskEXOne item) {
        // Count 32 or above throws; below that, the item goes to index Count, which then grows by
        // one.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBTaskEXOne_32 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DBTaskEXOne item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBTaskEXOne_32 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDBTaskEXOne_32 other) {
        // Copies Count, then each live element; slots from other.Count up to 31 keep their
        // previous bytes.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        // Constant-time reset; the next Add writes slot 0 again.
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDBPositionDir_2 {
    /// <summary>
    /// 32 × 2 = 64 bytes: room for exactly two elements.
    /// </summary>
    const int BuffSize = 32 * 2;
    public const int MaxCount = 2;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// The literal 2 equals MaxCount; keep the two in step.
    /// </summary>
    public readonly int GetMaxCount() {
        return 2;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DBPositionDir item) {
        // Count 2 throws, so the third Add on this list always fails; Count 0 and 1 fill slots 0
        // and 1.
        if (Count >= 2) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBPositionDir_2 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DBPositionDir item) {
        if (Count >= 2) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBPositionDir_2 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDBPositionDir_2 other) {
        // With other.Count of 0, 1 or 2, this copies that many slots, starting at 0.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedTypeIDValue32_20 {
    /// <summary>
    /// 16 × 20 = 320 bytes.
    /// </summary>
    const int BuffSize = 16 * 20;
    public const int MaxCount = 20;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref TypeIDValue32 item) {
        // Throws once Count reaches 20; the twentieth element is written at index 19.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedTypeIDValue32_20 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(TypeIDValue32 item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedTypeIDValue32_20 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedTypeIDValue32_20 other) {
        // The copy is bounded by the source's Count, assigned here first.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        // Formats only slots 0..Count − 1, in order, each prefixed with its index in brackets.
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDBLineupOne_4 {
    /// <summary>
    /// 120 × 4 = 480 bytes.
    /// </summary>
    const int BuffSize = 120 * 4;
    public const int MaxCount = 4;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// The literal 4 duplicates MaxCount and must change with it.
    /// </summary>
    public readonly int GetMaxCount() {
        return 4;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DBLineupOne item) {
        // The bound is the literal 4, equal to MaxCount; Count 3 fills index 3, and Count 4
        // throws.
        if (Count >= 4) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBLineupOne_4 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DBLineupOne item) {
        if (Count >= 4) {
            throw new ArgumentOutOfRangeException($"class RepeatedDBLineupOne_4 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDBLineupOne_4 other) {
        // The source Count is applied first, and then elements 0 through Count − 1 are copied via
        // the element's CopyFrom.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDungeonEventOne_16 {
    /// <summary>
    /// 32 × 16 = 512 bytes.
    /// </summary>
    const int BuffSize = 32 * 16;
    public const int MaxCount = 16;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DungeonEventOne item) {
        // Count of 16 or more throws; the check comes first, so neither Buffer nor Count changes
        // on failure.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonEventOne_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DungeonEventOne item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonEventOne_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDungeonEventOne_16 other) {
        // Copies Count before the loop, which uses it as its bound; any extra slots keep their old
        // contents.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        // Already empty, so nothing to reset.
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDungeonDropOne_16 {
    /// <summary>
    /// 40 × 16 = 640 bytes.
    /// </summary>
    const int BuffSize = 40 * 16;
    public const int MaxCount = 16;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DungeonDropOne item) {
        // Throws at Count 16; at Count 0 the first element lands in slot 0.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonDropOne_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DungeonDropOne item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonDropOne_16 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDungeonDropOne_16 other) {
        // Assigns Count from the source and then copies exactly that many leading elements.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    /// <summary>
    /// Builds "{\n", adds "[i]:" plus the element text for each live slot, then closes with "}".
    /// </summary>
    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDungeonRelicAward_4 {
    /// <summary>
    /// 72 × 4 = 288 bytes.
    /// </summary>
    const int BuffSize = 72 * 4;
    public const int MaxCount = 4;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    /// <summary>
    /// The literal 4 mirrors MaxCount and must be kept equal to it.
    /// </summary>
    public readonly int GetMaxCount() {
        return 4;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DungeonRelicAward item) {
        // The literal 4 is this list's capacity; a fifth Add throws with the list unchanged.
        if (Count >= 4) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonRelicAward_4 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DungeonRelicAward item) {
        if (Count >= 4) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonRelicAward_4 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDungeonRelicAward_4 other) {
        // Count first, then element-wise copies for slots 0 to Count − 1.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct RepeatedDungeonHeroOne_32 {
    /// <summary>
    /// 24 × 32 = 768 bytes: the same per-slot factor as the 12-slot drop list, with a capacity of
    /// 32.
    /// </summary>
    const int BuffSize = 24 * 32;
    public const int MaxCount = 32;
    public int Count;
    public fixed byte Buffer[BuffSize];

    public readonly int GetCount() {
        return this.Count;
    }
    
    public readonly int GetMaxCount() {
        return MaxCount;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(ref DungeonHeroOne item) {
        // Count 32 or more throws; Count 31 fills the last slot.
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonHeroOne_32 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Add(DungeonHeroOne item) {
        if (Count >= MaxCount) {
            throw new ArgumentOutOfRangeException($"class RepeatedDungeonHeroOne_32 count{Count}");
        }
        this.Get(Count++) = item;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyFrom(ref RepeatedDungeonHeroOne_32 other) {
        // Takes the source's Count, then copies that many elements so both lists hold the same
        // live entries.
        this.Count = other.Count;
        for (int i = 0; i < this.Count; i++) {
            this[i].CopyFrom(ref other[i]);
        }
    }
		
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void RemoveAll() {
        // Sets Count to 0; the element bytes remain in Buffer until later Adds replace them.
        this.Count = 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Clear() {
        if (Count == 0) {
            return;	
        }
        this.Count = 0;
    }

    /// <summary>
    /// Same format as every list here: "{\n", then "[i]:" and the element text per live slot, then
    /// "}".
    /// </summary>
    public override string ToString() {
        StringBuilder o = new StringBuilder();
        o.Append("{\n");
        for (int i = 0; i < Count; ++i) {
            o.Append("[" + i + "]:");
            o.Append(Get(i));
        }
        o.Append('}');
        return o.ToString();
    }
}

}
