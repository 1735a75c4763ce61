using System.Collections;
using System.Text;

/// <summary>
/// Reads the fields of a device record. Numbers of more than one byte are little-endian and texts
/// are ASCII, for every reader.
/// Bit i of a bit array is bit i % 8 of byte i / 8, counted from the least significant bit.
/// </summary>
internal static class ByteReader
{
    internal static readonly Encoding TextEncoding = Encoding.ASCII;

    public static ushort ReadUInt16(byte[] data, int offset)
    {
        return (ushort)ReadUnsigned(data, offset, 2);
    }

    public static uint ReadUInt32(byte[] data, int offset)
    {
        return (uint)ReadUnsigned(data, offset, 4);
    }

    public static ulong ReadUInt64(byte[] data, int offset)
    {
        return ReadUnsigned(data, offset, 8);
    }

    /// <summary>
    /// An unsigned number of length bytes, for example a three-byte call number.
    /// </summary>
    public static int ReadUInt(byte[] data, int offset, int length)
    {
        return (int)ReadUnsigned(data, offset, length);
    }

    /// <summary>
    /// A text field of length bytes; it ends at its first zero byte.
    /// </summary>
    public static string ReadString(byte[] data, int offset, int length)
    {
        int end = offset;
        while (end < offset + length && data[end] != 0)
        {
            end++;
        }
        return TextEncoding.GetString(data, offset, end - offset);
    }

    public static BitArray ToBitArray(byte[] data, int offset, int count)
    {
        byte[] bytes = new byte[count];
        System.Buffer.BlockCopy(data, offset, bytes, 0, count);
        return new BitArray(bytes);
    }

    /// <summary>
    /// The value of count bits from start, bit start being the least significant.
    /// </summary>
    public static int GetBits(BitArray bits, int start, int count)
    {
        int value = 0;
        for (int i = 0; i < count; i++)
        {
            if (bits[start + i])
            {
                value |= 1 << i;
            }
        }
        return value;
    }

    public static bool ToBool(byte value)
    {
        return value != 0;
    }

    private static ulong ReadUnsigned(byte[] data, int offset, int length)
    {
        ulong value = 0;
        for (int i = length - 1; i >= 0; i--)
        {
            value = (value << 8) | data[offset + i];
        }
        return value;
    }
}

/// <summary>
/// The codec of the 16-byte names of the device's tables: unlike the ASCII texts, they are
/// UTF-16 (little-endian like every number of the records) and end at their first zero character.
/// </summary>
internal static class NameCodec
{
    public static string Decode(byte[] buffer, int length)
    {
        string text = Encoding.Unicode.GetString(buffer, 0, length);
        int end = text.IndexOf('\0');
        return end < 0 ? text : text.Substring(0, end);
    }
}
