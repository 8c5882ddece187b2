/// <summary>
/// 位操作: 从第 start 位起 length 位的一段
/// </summary>
public static class BitUtils
{
    private static uint Mask(int length)
    {
        // Example: length 3 gives (1 << 3) - 1 = 7, binary 111; the guard is needed because a uint
        // shift count uses only its low five bits, so 1u << 32 would give 1 and a mask of 0.
        return length >= 32 ? uint.MaxValue : (1u << length) - 1;
    }

    private static ulong Mask64(int length)
    {
        // Same guard for 64 bits, where 1ul << 64 would shift by 0.
        return length >= 64 ? ulong.MaxValue : (1ul << length) - 1;
    }

    /// <summary>这一段清零</summary>
    public static uint BitUnset(uint value, int start, int length)
    {
        return value & ~(Mask(length) << start);
    }

    public static ulong BitUnset(ulong value, int start, int length)
    {
        return value & ~(Mask64(length) << start);
    }

    /// <summary>这一段设为 bits</summary>
    public static uint BitSet(uint value, int start, int length, uint bits)
    {
        // Example: BitSet(0xFF, 4, 2, 1) clears bits 4 and 5 to get 0xCF, then ORs in 1 << 4 =
        // 0x10, giving 0xDF; bits wider than length are cut off.
        return BitUnset(value, start, length) | (bits & Mask(length)) << start;
    }

    public static ulong BitSet(ulong value, int start, int length, ulong bits)
    {
        return BitUnset(value, start, length) | (bits & Mask64(length)) << start;
    }

    /// <summary>这一段的值</summary>
    public static uint BitGet(uint value, int start, int length)
    {
        // The shift binds tighter than &, so the field is moved to bit 0 and then masked:
        // BitGet(0xDF, 4, 2) = 0xD & 3 = 1.
        return value >> start & Mask(length);
    }

    public static ulong BitGet(ulong value, int start, int length)
    {
        return value >> start & Mask64(length);
    }
}
