// Replacement for TrueSync's FP: a signed fixed-point number with 32 fractional bits.
namespace TrueSync
{
    public struct FP
    {
        const int FractionalBits = 32;
        const long One = 1L << FractionalBits;

        long raw;

        public static explicit operator FP(float value)
        {
            return new FP { raw = (long)System.Math.Round((double)value * One) };
        }

        public float AsFloat()
        {
            return (float)((double)raw / One);
        }

        public override string ToString()
        {
            return AsFloat().ToString();
        }
    }
}
