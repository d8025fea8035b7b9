using System;

namespace Welritra
{
    /// <summary>
    /// Signed fixed-point number, 32 integer and 32 fraction bits (Q32.32), so that game math gives
    /// the same result on every machine. Products and quotients are taken through Int128.
    /// </summary>
    public struct Fixed64
    {
        const int FRACTION_BITS = 32;
        internal const long ONE = 1L << FRACTION_BITS;

        internal long m_raw;

        internal static Fixed64 FromRaw(long raw)
        {
            Fixed64 f;
            f.m_raw = raw;
            return f;
        }

        internal static readonly Fixed64 Pi = FromRaw(13493037705L);
        internal static readonly Fixed64 TwoPi = FromRaw(26986075409L);
        internal static readonly Fixed64 HalfPi = FromRaw(6746518852L);
        internal static readonly Fixed64 QuarterPi = FromRaw(3373259426L);

        public static readonly Fixed64 Deg2Rad = FromRaw(74961321L);
        public static readonly Fixed64 Rad2Deg = FromRaw(246083499208L);

        public static implicit operator Fixed64(int value)
        {
            return FromRaw((long)value << FRACTION_BITS);
        }

        /// <summary>
        /// Truncates toward zero: 1.75 gives 1, -1.75 gives -1.
        /// </summary>
        public static explicit operator long(Fixed64 value)
        {
            return value.m_raw / ONE;
        }

        public static Fixed64 operator +(Fixed64 a, Fixed64 b)
        {
            return FromRaw(a.m_raw + b.m_raw);
        }

        public static Fixed64 operator -(Fixed64 a, Fixed64 b)
        {
            return FromRaw(a.m_raw - b.m_raw);
        }

        public static Fixed64 operator -(Fixed64 a)
        {
            return FromRaw(-a.m_raw);
        }

        public static Fixed64 operator *(Fixed64 a, Fixed64 b)
        {
            return FromRaw((long)(((Int128)a.m_raw * b.m_raw) >> FRACTION_BITS));
        }

        public static Fixed64 operator /(Fixed64 a, Fixed64 b)
        {
            return FromRaw((long)(((Int128)a.m_raw << FRACTION_BITS) / b.m_raw));
        }

        /// <summary>
        /// The remainder keeps the sign of the dividend, as % on integers does.
        /// </summary>
        public static Fixed64 operator %(Fixed64 a, Fixed64 b)
        {
            return FromRaw(a.m_raw % b.m_raw);
        }

        public static bool operator <(Fixed64 a, Fixed64 b)
        {
            return a.m_raw < b.m_raw;
        }

        public static bool operator >(Fixed64 a, Fixed64 b)
        {
            return a.m_raw > b.m_raw;
        }

        public static bool operator <=(Fixed64 a, Fixed64 b)
        {
            return a.m_raw <= b.m_raw;
        }

        public static bool operator >=(Fixed64 a, Fixed64 b)
        {
            return a.m_raw >= b.m_raw;
        }
    }

    /// <summary>
    /// Trigonometry on Fixed64 by series in fixed point (angles in radians, DeltaAngle in degrees).
    /// </summary>
    public static class FixedMath
    {
        static readonly Fixed64 TanPiOver8 = Fixed64.FromRaw(1779033704L);

        public static Fixed64 Abs(Fixed64 value)
        {
            return value.m_raw < 0 ? -value : value;
        }

        public static Fixed64 Sin(Fixed64 x)
        {
            // Into [-pi, pi], then into [-pi/2, pi/2] by sin(pi - x) = sin(x), where the Taylor
            // series converges fast.
            x = x % Fixed64.TwoPi;
            if (x > Fixed64.Pi)
                x -= Fixed64.TwoPi;
            else if (x < -Fixed64.Pi)
                x += Fixed64.TwoPi;
            if (x > Fixed64.HalfPi)
                x = Fixed64.Pi - x;
            else if (x < -Fixed64.HalfPi)
                x = -Fixed64.Pi - x;

            Fixed64 x2 = x * x;
            Fixed64 term = x;
            Fixed64 sum = x;
            for (int n = 1; term.m_raw != 0; n++)
            {
                term = Fixed64.FromRaw(-(term * x2).m_raw / (2 * n * (2 * n + 1)));
                sum += term;
            }
            return sum;
        }

        public static Fixed64 Cos(Fixed64 x)
        {
            return Sin(x + Fixed64.HalfPi);
        }

        /// <summary>
        /// Angle of (x, y) from +x, counter-clockwise, in (-pi, pi]; (0, 0) gives 0.
        /// </summary>
        public static Fixed64 Atan2(Fixed64 y, Fixed64 x)
        {
            if (x.m_raw == 0)
            {
                if (y.m_raw == 0)
                    return 0;
                return y.m_raw > 0 ? Fixed64.HalfPi : -Fixed64.HalfPi;
            }
            Fixed64 ax = Abs(x);
            Fixed64 ay = Abs(y);
            Fixed64 a = ay <= ax ? AtanUnit(ay / ax) : Fixed64.HalfPi - AtanUnit(ax / ay);
            if (x.m_raw < 0)
                a = Fixed64.Pi - a;
            if (y.m_raw < 0)
                a = -a;
            return a;
        }

        /// <summary>
        /// Signed shortest turn from current to target in degrees, in (-180, 180].
        /// </summary>
        public static Fixed64 DeltaAngle(Fixed64 current, Fixed64 target)
        {
            Fixed64 d = (target - current) % 360;
            if (d.m_raw < 0)
                d += 360;
            if (d > 180)
                d -= 360;
            return d;
        }

        // atan(z) for 0 <= z <= 1: above tan(pi/8), atan(z) = pi/4 + atan((z-1)/(z+1)) keeps the
        // series argument small.
        static Fixed64 AtanUnit(Fixed64 z)
        {
            if (z > TanPiOver8)
                return Fixed64.QuarterPi + AtanSeries((z - 1) / (z + 1));
            return AtanSeries(z);
        }

        static Fixed64 AtanSeries(Fixed64 z)
        {
            Fixed64 z2 = z * z;
            Fixed64 power = z;
            Fixed64 sum = z;
            for (int n = 1; power.m_raw != 0; n++)
            {
                power = -(power * z2);
                sum += Fixed64.FromRaw(power.m_raw / (2 * n + 1));
            }
            return sum;
        }
    }

    public struct Fixed64Vector2
    {
        public Fixed64 x;
        public Fixed64 y;

        public Fixed64Vector2(Fixed64 x, Fixed64 y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Fixed64Vector3
    {
        public Fixed64 x;
        public Fixed64 y;
        public Fixed64 z;

        public Fixed64Vector3(Fixed64 x, Fixed64 y, Fixed64 z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// A position in thousandths of a unit, as the client sends it.
    /// </summary>
    public struct Vector3IntFloat
    {
        public int x;
        public int y;
        public int z;
    }
}
