/*
 * Provides fixed-capacity lists stored inside value types, one struct per element type and
 * capacity, so repeated data lives in the struct's own memory rather than in a heap array. Each
 * struct pairs a Count field with a FixedBuffer block whose byte size is set by StructLayout, and
 * Count alone decides which slots hold live items. Add checks Count against MaxCount, then writes
 * through the ref-returning Get at the old Count and advances it. CopyFrom takes the source count
 * and copies each live slot, while Clear and RemoveAll only reset Count. ToString walks slots 0 to
 * Count-1, and RepeatedInt_8 also computes its protobuf wire size.
 */
namespace ProtoCSStruct {

/// <summary>
/// PassCardData[4] 
/// </summary>
public partial struct RepeatedPassCardData_4
{
    /// <summary>
    /// Bytes reserved inline for every item: 352 for up to 4 PassCardData values, which is 88 bytes
    /// per slot if split evenly. Add permits MaxCount writes into this block, so the size must
    /// cover all of them.
    /// </summary>
    private const int BuffSize = 352;
    public const int MaxCount = 4;

    /// <summary>
    /// An explicit Size makes this struct occupy BuffSize bytes even though it declares a single
    /// byte field. That first field sits at offset 0 and marks where item storage starts.
    /// UnsafeValueType marks the type as holding an inline array that can be overrun.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    /// <summary>
    /// Number of live items, kept by Add between 0 and MaxCount. It is a public field with no check
    /// on assignment, so every method here trusts whatever value it holds.
    /// </summary>
    public int Count;
    /// <summary>
    /// Storage is part of this struct's own memory, so copying the struct by value copies all 352
    /// bytes along with Count.
    /// </summary>
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Taking the item by ref avoids copying it into the call, though it is still copied into its
    /// slot. The capacity check runs before Count changes, so a full list throws and stays as it
    /// was. For example, with Count 4 the message reads "class RepeatedPassCardData_4 count4".
    /// </summary>
    public void Add(ref PassCardData item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPassCardData_4 count{0}", Count));
        }
        // Count++ passes the old Count to Get and then advances it, so the item lands in the first
        // free slot: Count 2 writes slot 2 and leaves Count at 3. Assigning to the call's result
        // means Get returns a ref into Buffer.
        Get(Count++) = item;
    }
    /// <summary>
    /// By-value overload with the same capacity check and placement as the ref version.
    /// </summary>
    public void Add(PassCardData item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPassCardData_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Count is taken from other first, so the loop covers exactly other's live items. Slots in
    /// this list beyond that point keep their bytes but are no longer counted. Each slot is filled
    /// by the element's own CopyFrom, not by a plain struct assignment. The loop relies on
    /// other.Count lying within 0..MaxCount, which Add keeps.
    /// </summary>
    public void CopyFrom(ref RepeatedPassCardData_4 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    /// <summary>
    /// Drops every item by zeroing Count. Buffer bytes are not wiped, so the next Add overwrites
    /// slot 0 in place.
    /// </summary>
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// Ends in the same state as RemoveAll: Count is 0 and storage is untouched. The test only
    /// skips the write when the list is already empty.
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Output is "{\n", then "[i]:" plus each item's own text with no separator between entries,
    /// then "}". Two items A and B give "{\n[0]:A[1]:B}", and an empty list gives "{\n}".
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// AdaptiveItemData[4] 
/// </summary>
public partial struct RepeatedAdaptiveItemData_4
{
    /// <summary>
    /// 3136 bytes for 4 AdaptiveItemData values, 784 per slot if split evenly. That is the largest
    /// per-item share among the 4-slot lists in this file.
    /// </summary>
    private const int BuffSize = 3136;
    public const int MaxCount = 4;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    /// <summary>
    /// Being inline, this block makes each copy of the struct move 3136 bytes, which the ref
    /// overloads and ref CopyFrom avoid on their own parameters.
    /// </summary>
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// The check comes before Count++. At Count 3, the item goes to slot 3 and Count becomes 4, and
    /// the next Add throws with "count4".
    /// </summary>
    public void Add(ref AdaptiveItemData item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedAdaptiveItemData_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(AdaptiveItemData item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedAdaptiveItemData_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// This list's Count is overwritten first, then slots 0..Count-1 are filled by element-wise
    /// CopyFrom from the matching slots of other.
    /// </summary>
    public void CopyFrom(ref RepeatedAdaptiveItemData_4 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    /// <summary>
    /// Only the count resets; old element bytes remain until Add overwrites them.
    /// </summary>
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Each entry is prefixed with its index in brackets, and entries are joined with nothing
    /// between them.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// PrepayItemData[2] 
/// </summary>
public partial struct RepeatedPrepayItemData_2
{
    /// <summary>
    /// 176 bytes for 2 PrepayItemData values, 88 per slot if split evenly, the same share as
    /// RepeatedPassCardData_4.
    /// </summary>
    private const int BuffSize = 176;
    public const int MaxCount = 2;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// With MaxCount 2 this accepts a first item into slot 0 and a second into slot 1. A third call
    /// throws "class RepeatedPrepayItemData_2 count2" and leaves Count at 2.
    /// </summary>
    public void Add(ref PrepayItemData item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPrepayItemData_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(PrepayItemData item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPrepayItemData_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// At most two slots are copied here, since other.Count is expected to be within 0..2.
    /// </summary>
    public void CopyFrom(ref RepeatedPrepayItemData_2 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// Count goes to 0 whether it was 1 or 2; the two slots keep their bytes.
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// PaySuccLock[32] 
/// </summary>
public partial struct RepeatedPaySuccLock_32
{
    /// <summary>
    /// 19712 bytes for 32 PaySuccLock values, 616 per slot if split evenly, the largest buffer in
    /// this file.
    /// </summary>
    private const int BuffSize = 19712;
    public const int MaxCount = 32;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    /// <summary>
    /// Any by-value copy of this struct, including passing it as a plain argument or return value,
    /// moves all 19712 bytes.
    /// </summary>
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Overflow is detected before writing, so Count never passes 32. At Count 31, the item goes to
    /// slot 31 and Count becomes 32.
    /// </summary>
    public void Add(ref PaySuccLock item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPaySuccLock_32 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(PaySuccLock item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPaySuccLock_32 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Copying cost grows with other.Count, not with capacity: an other holding 3 items copies 3
    /// slots out of 32.
    /// </summary>
    public void CopyFrom(ref RepeatedPaySuccLock_32 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Builds the whole text with StringBuilder. Up to 32 entries are appended, each as "[i]:"
    /// followed by the element's ToString.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// int[8] 
/// </summary>
public partial struct RepeatedInt_8
{
    /// <summary>
    /// 32 bytes for 8 ints, 4 bytes per slot, the size of an int.
    /// </summary>
    private const int BuffSize = 32;
    public const int MaxCount = 8;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Gives int the same Add surface as the struct lists; for a 4-byte value passing by ref saves
    /// no real copying.
    /// </summary>
    public void Add(ref int item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_8 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(int item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_8 count{0}", Count));
        }
        // Writes the value into the slot at the old Count through Get's ref. Adding 5 to an empty
        // list puts 5 in slot 0 and sets Count to 1.
        Get(Count++) = item;
    }
    public void CopyFrom(ref RepeatedInt_8 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            // Plain assignment is used because int has no CopyFrom. other[i] reads the source slot
            // through the indexer.
            this[i] = other[i];
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Size of this list written as a packed field: tag, then length prefix, then data. An empty
    /// list returns 0, so the field is omitted entirely. For example, if CalculateDataSize gives 3
    /// and the tag fits in one byte, the length prefix for 3 is one varint byte, giving 1 + 1 + 3 =
    /// 5.
    /// </summary>
    public int CalculateSize(uint tag)
    {
        if (Count == 0) return 0;
        var dataSize = CalculateDataSize();
        return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
    }

    /// <summary>
    /// Compact form with no indices and a trailing comma after every value: 1 and 2 give "{1,2,}",
    /// and an empty list gives "{}".
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append('{');
        for (int i = 0; i < Count; i++) {
            builder.Append(Get(i).ToString());
            builder.Append(',');
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// TypeIDValue32[8] 
/// </summary>
public partial struct RepeatedTypeIDValue32_8
{
    /// <summary>
    /// 128 bytes for 8 TypeIDValue32 values, 16 per slot if split evenly. This matches the 4-slot
    /// and 2-slot TypeIDValue32 lists (64/4 and 32/2).
    /// </summary>
    private const int BuffSize = 128;
    public const int MaxCount = 8;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Once Count has reached 8 the list is full; the ninth call throws "count8".
    /// </summary>
    public void Add(ref TypeIDValue32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_8 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(TypeIDValue32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_8 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Both lists have the same type and capacity, so other.Count fits the same slot range as this
    /// list.
    /// </summary>
    public void CopyFrom(ref RepeatedTypeIDValue32_8 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// After this, GetCount returns 0 and ToString prints only "{\n}".
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// TypeIDValue32[4] 
/// </summary>
public partial struct RepeatedTypeIDValue32_4
{
    /// <summary>
    /// 64 bytes for 4 TypeIDValue32 values, 16 per slot if split evenly. This is half of
    /// RepeatedTypeIDValue32_8 with the same element type.
    /// </summary>
    private const int BuffSize = 64;
    public const int MaxCount = 4;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Same element type as the 8-slot list, but the capacity check fires at 4. Items cannot move
    /// between the two through CopyFrom, which takes only this exact struct type.
    /// </summary>
    public void Add(ref TypeIDValue32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(TypeIDValue32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Items are copied only up to other.Count, in slot order.
    /// </summary>
    public void CopyFrom(ref RepeatedTypeIDValue32_4 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Entries appear in slot order, which is insertion order, since Add only ever appends.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// NovicePrepayGetOne[4] 
/// </summary>
public partial struct RepeatedNovicePrepayGetOne_4
{
    /// <summary>
    /// 896 bytes for 4 NovicePrepayGetOne values, 224 per slot if split evenly.
    /// </summary>
    private const int BuffSize = 896;
    public const int MaxCount = 4;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// The item is copied into slot Count, and Count then grows by one. A full list throws before
    /// any byte of Buffer changes.
    /// </summary>
    public void Add(ref NovicePrepayGetOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedNovicePrepayGetOne_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(NovicePrepayGetOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedNovicePrepayGetOne_4 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Setting Count before copying means a smaller other shrinks this list's visible range
    /// immediately.
    /// </summary>
    public void CopyFrom(ref RepeatedNovicePrepayGetOne_4 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// Resetting Count hides all four slots at once without touching their contents.
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// PayInfoOne[8] 
/// </summary>
public partial struct RepeatedPayInfoOne_8
{
    /// <summary>
    /// 7168 bytes for 8 PayInfoOne values, 896 per slot if split evenly. This is the same per-slot
    /// share as RepeatedPayInfoOne_16, which holds twice as many.
    /// </summary>
    private const int BuffSize = 7168;
    public const int MaxCount = 8;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// At Count 7 the item lands in slot 7 and Count becomes 8; the next call throws "class
    /// RepeatedPayInfoOne_8 count8".
    /// </summary>
    public void Add(ref PayInfoOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPayInfoOne_8 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(PayInfoOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPayInfoOne_8 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Each live slot is copied by PayInfoOne.CopyFrom, so per-item copy rules come from the
    /// element type.
    /// </summary>
    public void CopyFrom(ref RepeatedPayInfoOne_8 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Output grows with Count only; unused slots never appear.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// PayInfoOne[16] 
/// </summary>
public partial struct RepeatedPayInfoOne_16
{
    /// <summary>
    /// 14336 bytes for 16 PayInfoOne values, 896 per slot if split evenly. This is exactly double
    /// RepeatedPayInfoOne_8's buffer.
    /// </summary>
    private const int BuffSize = 14336;
    public const int MaxCount = 16;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Allows twice as many PayInfoOne items as RepeatedPayInfoOne_8 before the check at Count 16
    /// throws.
    /// </summary>
    public void Add(ref PayInfoOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPayInfoOne_16 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(PayInfoOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPayInfoOne_16 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// With other holding 10 items, Count becomes 10 and slots 0..9 are copied. Slots 10..15 keep
    /// whatever they held but are out of range.
    /// </summary>
    public void CopyFrom(ref RepeatedPayInfoOne_16 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// Clearing an empty list does nothing; otherwise Count drops to 0.
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// MonthCardDayDrop[16] 
/// </summary>
public partial struct RepeatedMonthCardDayDrop_16
{
    /// <summary>
    /// 1280 bytes for 16 MonthCardDayDrop values, 80 per slot if split evenly.
    /// </summary>
    private const int BuffSize = 1280;
    public const int MaxCount = 16;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// The first free slot is always index Count, because removal is only possible for the whole
    /// list at once.
    /// </summary>
    public void Add(ref MonthCardDayDrop item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedMonthCardDayDrop_16 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(MonthCardDayDrop item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedMonthCardDayDrop_16 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Element-wise copy keeps each MonthCardDayDrop's own CopyFrom in charge of its fields.
    /// </summary>
    public void CopyFrom(ref RepeatedMonthCardDayDrop_16 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Sixteen items at most produce sixteen "[i]:" entries between the braces.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// TypeIDValue32[2] 
/// </summary>
public partial struct RepeatedTypeIDValue32_2
{
    /// <summary>
    /// 32 bytes for 2 TypeIDValue32 values, 16 per slot if split evenly. This is the same byte
    /// total as RepeatedInt_8, divided into fewer, larger slots.
    /// </summary>
    private const int BuffSize = 32;
    public const int MaxCount = 2;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Holds at most two items; a third Add throws "count2" and leaves the list unchanged.
    /// </summary>
    public void Add(ref TypeIDValue32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(TypeIDValue32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Copies zero, one or two slots, depending on other.Count.
    /// </summary>
    public void CopyFrom(ref RepeatedTypeIDValue32_2 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// passcardGetOne[32] 
/// </summary>
public partial struct RepeatedpasscardGetOne_32
{
    /// <summary>
    /// 2304 bytes for 32 passcardGetOne values, 72 per slot if split evenly.
    /// </summary>
    private const int BuffSize = 2304;
    public const int MaxCount = 32;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// Items fill slots 0 to 31 in call order. The capacity check stops the 33rd item before Get is
    /// reached.
    /// </summary>
    public void Add(ref passcardGetOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedpasscardGetOne_32 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(passcardGetOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedpasscardGetOne_32 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Each slot is copied through passcardGetOne.CopyFrom, called on this list's slot with other's
    /// slot passed by ref.
    /// </summary>
    public void CopyFrom(ref RepeatedpasscardGetOne_32 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Indexes in the output match slot positions, starting at 0.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// FoudOneGet[128] 
/// </summary>
public partial struct RepeatedFoudOneGet_128
{
    /// <summary>
    /// 4096 bytes for 128 FoudOneGet values, 32 per slot if split evenly. This is the highest
    /// capacity in this file.
    /// </summary>
    private const int BuffSize = 4096;
    public const int MaxCount = 128;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// At Count 127 the item goes to slot 127 and Count becomes 128. After that, every Add throws
    /// "class RepeatedFoudOneGet_128 count128".
    /// </summary>
    public void Add(ref FoudOneGet item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedFoudOneGet_128 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(FoudOneGet item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedFoudOneGet_128 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// The loop can run up to 128 element copies when other is full.
    /// </summary>
    public void CopyFrom(ref RepeatedFoudOneGet_128 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// With many items this string can be long, since every live entry is appended with its index.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// PassCardOne[2] 
/// </summary>
public partial struct RepeatedPassCardOne_2
{
    /// <summary>
    /// 6416 bytes for 2 PassCardOne values, 3208 per slot if split evenly. This is the largest
    /// per-item share in this file.
    /// </summary>
    private const int BuffSize = 6416;
    public const int MaxCount = 2;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// The ref overload avoids copying a large PassCardOne into the call; the item is still copied
    /// once into its slot.
    /// </summary>
    public void Add(ref PassCardOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPassCardOne_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(PassCardOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedPassCardOne_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// At most two large elements are copied, each by PassCardOne.CopyFrom.
    /// </summary>
    public void CopyFrom(ref RepeatedPassCardOne_2 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Each of the up to two entries prints through PassCardOne's own ToString after its "[i]:"
    /// prefix.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// MonthCardOne[2] 
/// </summary>
public partial struct RepeatedMonthCardOne_2
{
    /// <summary>
    /// 4368 bytes for 2 MonthCardOne values, 2184 per slot if split evenly.
    /// </summary>
    private const int BuffSize = 4368;
    public const int MaxCount = 2;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// The second Add fills slot 1 and sets Count to 2; any further call throws "class
    /// RepeatedMonthCardOne_2 count2".
    /// </summary>
    public void Add(ref MonthCardOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedMonthCardOne_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(MonthCardOne item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedMonthCardOne_2 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// other.Count replaces this list's count before slots 0..Count-1 are copied element by
    /// element.
    /// </summary>
    public void CopyFrom(ref RepeatedMonthCardOne_2 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// Only Count changes; the up to two MonthCardOne slots stay in Buffer until overwritten.
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}

/// <summary>
/// TypeIDCount32[6] 
/// </summary>
public partial struct RepeatedTypeIDCount32_6
{
    /// <summary>
    /// 96 bytes for 6 TypeIDCount32 values, 16 per slot if split evenly. This is the only capacity
    /// here that is not a power of two.
    /// </summary>
    private const int BuffSize = 96;
    public const int MaxCount = 6;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    public unsafe struct FixedBuffer{ public byte FixedElementField; }
    public int Count;
    public FixedBuffer Buffer;

    public int GetCount() { return Count; }
    public int GetMaxCount() { return MaxCount; }
    /// <summary>
    /// The check allows six items, in slots 0..5. At Count 6 it throws "count6" before Get is
    /// called.
    /// </summary>
    public void Add(ref TypeIDCount32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDCount32_6 count{0}", Count));
        }
        Get(Count++) = item;
    }
    public void Add(TypeIDCount32 item)
    {
        if (Count >= MaxCount) {
            throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDCount32_6 count{0}", Count));
        }
        Get(Count++) = item;
    }
    /// <summary>
    /// Copies other's live items into matching slots using TypeIDCount32.CopyFrom.
    /// </summary>
    public void CopyFrom(ref RepeatedTypeIDCount32_6 other)
    {
        Count = other.Count;
        for (var i = 0; i < Count; i++){
            this[i].CopyFrom(ref other[i]);
        }
    }
    public void RemoveAll()
    {
        Count = 0;
    }
    /// <summary>
    /// Leaves Count at 0; the six slots keep their old bytes but are no longer counted.
    /// </summary>
    public void Clear()
    {
        if (Count != 0) {
            Count = 0;
        }
    }

    /// <summary>
    /// Prints "{\n", then each of up to six entries as "[i]:" plus the item text, then "}".
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("{\n");
        for (int i = 0; i < Count; i++) {
            builder.Append("[" + (i).ToString() + "]:");
            builder.Append(Get(i).ToString());
        }
        builder.Append('}');
        return (builder.ToString());
    }


}
}
