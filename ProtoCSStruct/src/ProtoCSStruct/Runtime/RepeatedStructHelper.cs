/*
 * Gives the RepeatedX_N containers typed access to items packed back to back in a byte buffer, and
 * encodes and decodes those items in protobuf wire form. Every read and write reaches an item
 * through At, which bounds-checks the index before reinterpreting the buffer. Message and string
 * items have a size pass and a write pass with the same shape: a tag, then a length varint, then
 * the item's bytes. Scalars use a separate size pass, because the packed form needs its total data
 * length before any value is written. The ReadFrom and ReadPacked methods fill the slot at the
 * current count and advance count only once that slot has been read.
 */
using System;
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
    /// <summary>
    /// The shared second half of the RepeatedX_N containers, which keep their items in a byte
    /// buffer: item access, and their wire form. Message items are written each under the tag as
    /// a length-delimited record; string items each under the tag as UTF-8; scalar items packed
    /// under one tag (tag, byte length, varints), bytes as raw bytes.
    /// </summary>
    public static class RepeatedStructHelper
    {
        public delegate int ItemSize<T>(ref T item);
        public delegate void ItemWrite<T>(ref T item, CodedOutputStream output);
        public delegate void ItemRead<T>(ref T item, CodedInputStream input);

        /// <summary>
        /// The buffer start is treated as element 0 of a T array, so item i lies i * sizeof(T)
        /// bytes in; the caller's maxCount is the only bound.
        /// </summary>
        public static ref T At<T>(ref byte buffer, int maxCount, int index)
        {
            // Casting to uint turns a negative index into a very large value, so this one
            // comparison rejects both index < 0 and index >= maxCount.
            if ((uint)index >= (uint)maxCount)
                throw new ArgumentOutOfRangeException("index", index, "repeated field holds at most " + maxCount);
            return ref Unsafe.Add(ref Unsafe.As<byte, T>(ref buffer), index);
        }

        // Message items.
        public static int CalculateSize<T>(ref byte buffer, int count, uint tag) where T : struct, IStructMessage<T>
        {
            // Each item adds one tag, its length varint and its body; e.g. count 2, a one-byte
            // tag, and bodies of 3 and 200 bytes give 2 + (1 + 3) + (2 + 200) = 208, since 200
            // needs a two-byte length.
            int size = count * WireFormat.ComputeTagSize(tag);
            for (int i = 0; i < count; i++)
            {
                int itemSize = At<T>(ref buffer, count, i).CalculateSize();
                size += WireFormat.ComputeLengthSize(itemSize) + itemSize;
            }
            return size;
        }

        /// <summary>
        /// The length written for each item comes from a fresh CalculateSize, so it has to equal
        /// the byte count that item.WriteTo then produces.
        /// </summary>
        public static void WriteTo<T>(ref byte buffer, int count, CodedOutputStream output, uint tag) where T : struct, IStructMessage<T>
        {
            for (int i = 0; i < count; i++)
            {
                ref T item = ref At<T>(ref buffer, count, i);
                output.WriteTag(tag);
                output.WriteLength(item.CalculateSize());
                item.WriteTo(output);
            }
        }

        /// <summary>Reads one record (its tag already read) into the next free slot.</summary>
        public static void ReadFrom<T>(ref byte buffer, ref int count, int maxCount, CodedInputStream input) where T : struct, IStructMessage<T>
        {
            // The slot is the one at count, checked against maxCount, so a full container throws
            // here before any input is read.
            ref T item = ref At<T>(ref buffer, maxCount, count);
            // Clearing first removes whatever the slot held before, because ReadFrom only sets the
            // fields that appear in the record.
            item.Clear();
            // The limit keeps item.ReadFrom inside this record's length; it is restored only after
            // the record has been checked.
            int oldLimit = input.PushLimit(input.ReadLength());
            item.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Stopping before the limit means the item ended before the record's stated length,
            // and that is reported as truncation.
            if (!input.ReachedLimit)
                throw InvalidProtocolBufferException.TruncatedMessage();
            input.PopLimit(oldLimit);
            // Count grows only after a record decodes fully; if decoding throws, the slot holds
            // partial data but stays outside the count.
            count++;
        }

        // String items (FixedStructStringN: CalculateSize is the UTF-8 byte count; WriteTo and ReadFrom carry the length).
        public static int CalculateSize<T>(ref byte buffer, int count, uint tag, ItemSize<T> itemSize)
        {
            int size = count * WireFormat.ComputeTagSize(tag);
            for (int i = 0; i < count; i++)
            {
                // The delegate supplies each item's byte count; for FixedStructStringN that count
                // is its UTF-8 length.
                int n = itemSize(ref At<T>(ref buffer, count, i));
                size += WireFormat.ComputeLengthSize(n) + n;
            }
            return size;
        }

        public static void WriteTo<T>(ref byte buffer, int count, CodedOutputStream output, uint tag, ItemWrite<T> write)
        {
            for (int i = 0; i < count; i++)
            {
                output.WriteTag(tag);
                // Only the tag is written here; the delegate writes the length and the bytes.
                write(ref At<T>(ref buffer, count, i), output);
            }
        }

        public static void ReadFrom<T>(ref byte buffer, ref int count, int maxCount, CodedInputStream input, ItemRead<T> read)
        {
            // Unlike the message ReadFrom, this does not clear the slot first; the delegate
            // overwrites it.
            read(ref At<T>(ref buffer, maxCount, count), input);
            count++;
        }

        // Scalar items (int, uint, long, ulong; byte as raw bytes).
        public static int CalculateDataSize<T>(ref byte buffer, int count) where T : unmanaged
        {
            // Byte items are written raw, one byte each, so the size equals the count.
            if (typeof(T) == typeof(byte))
                return count;
            int size = 0;
            for (int i = 0; i < count; i++)
            {
                ref T v = ref At<T>(ref buffer, count, i);
                // The typeof checks pick one branch for each T. A negative int costs 10 bytes, and
                // a T outside the list throws only if count is above zero.
                if (typeof(T) == typeof(int)) size += WireFormat.ComputeInt32Size(Unsafe.As<T, int>(ref v));
                else if (typeof(T) == typeof(uint)) size += WireFormat.ComputeUInt32Size(Unsafe.As<T, uint>(ref v));
                else if (typeof(T) == typeof(long)) size += WireFormat.ComputeInt64Size(Unsafe.As<T, long>(ref v));
                else if (typeof(T) == typeof(ulong)) size += WireFormat.ComputeUInt64Size(Unsafe.As<T, ulong>(ref v));
                else throw new NotSupportedException(typeof(T).Name);
            }
            return size;
        }

        public static void WritePacked<T>(ref byte buffer, int count, CodedOutputStream output, uint tag) where T : unmanaged
        {
            // One tag and one length cover the whole run; e.g. ints {1, 300} take 1 + 2 = 3 data
            // bytes, so the bytes written are the tag, then 3, then 01 AC 02.
            output.WriteTag(tag);
            output.WriteLength(CalculateDataSize<T>(ref buffer, count));
            for (int i = 0; i < count; i++)
            {
                ref T v = ref At<T>(ref buffer, count, i);
                if (typeof(T) == typeof(int)) output.WriteInt32(Unsafe.As<T, int>(ref v));
                else if (typeof(T) == typeof(uint)) output.WriteUInt32(Unsafe.As<T, uint>(ref v));
                else if (typeof(T) == typeof(long)) output.WriteInt64(Unsafe.As<T, long>(ref v));
                else if (typeof(T) == typeof(ulong)) output.WriteUInt64(Unsafe.As<T, ulong>(ref v));
                else if (typeof(T) == typeof(byte)) output.WriteRawByte(Unsafe.As<T, byte>(ref v));
                else throw new NotSupportedException(typeof(T).Name);
            }
        }

        /// <summary>Reads one packed run (its tag already read), appending after the items there are.</summary>
        public static void ReadPacked<T>(ref byte buffer, ref int count, int maxCount, CodedInputStream input) where T : unmanaged
        {
            // The loop reads values until the run's length is used up. Each value goes into the
            // next free slot, so repeated runs append to one another.
            int oldLimit = input.PushLimit(input.ReadLength());
            while (!input.ReachedLimit)
            {
                // At throws as soon as the run holds more values than maxCount allows; the pushed
                // limit is not popped on that path.
                ref T v = ref At<T>(ref buffer, maxCount, count);
                if (typeof(T) == typeof(int)) Unsafe.As<T, int>(ref v) = input.ReadInt32();
                else if (typeof(T) == typeof(uint)) Unsafe.As<T, uint>(ref v) = input.ReadUInt32();
                else if (typeof(T) == typeof(long)) Unsafe.As<T, long>(ref v) = input.ReadInt64();
                else if (typeof(T) == typeof(ulong)) Unsafe.As<T, ulong>(ref v) = input.ReadUInt64();
                else if (typeof(T) == typeof(byte)) Unsafe.As<T, byte>(ref v) = input.ReadRawByte();
                else throw new NotSupportedException(typeof(T).Name);
                // Count goes up once per value read, and ReachedLimit is checked again on the next
                // pass.
                count++;
            }
            // Restoring the outer limit lets the enclosing message go on reading past this run.
            input.PopLimit(oldLimit);
        }
    }
}
