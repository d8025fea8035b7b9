/*
 * Converts between facings in degrees, direction vectors and positions, all in Fixed64 fixed-point
 * math through FixedMath. A facing of 0 points along +y (or +z in 3D) and grows clockwise toward
 * +x, while "angle" means the usual counter-clockwise angle from +x. The FacingToVec/VecToFacing
 * pairs and FacingToAngle/AngleToFacing translate between the two. Every method is static and
 * keeps no state, and the Vector3 variants work only in the x-z plane.
 */
using Fixed64 = Welritra.Fixed64;


namespace Welritra
{
    public class GameUtils
    {
        public static Fixed64Vector2 FacingToVec2(Fixed64 Facing)
        {
            // Sin supplies x and Cos supplies y, so facing 90 yields (1, 0) and facing 0 yields
            // (0, 1).
            Fixed64 radian = Facing * Fixed64.Deg2Rad;
            Fixed64 x = FixedMath.Sin(radian);
            Fixed64 y = FixedMath.Cos(radian);
            Fixed64Vector2 dir = new Fixed64Vector2(x, y);
            return dir;
        }

        public static Fixed64Vector3 FacingToVec3(Fixed64 Facing)
        {
            Fixed64 radian = Facing * Fixed64.Deg2Rad;
            Fixed64 x = FixedMath.Sin(radian);
            Fixed64 z = FixedMath.Cos(radian);

            // y is zeroed, giving a direction on the ground plane.
            Fixed64Vector3 dir = new Fixed64Vector3(x, (Fixed64)0, z);
            return dir;
        }

        public static Fixed64 Vec2ToFacing(Fixed64Vector2 v)
        {
            // Atan2 measures counter-clockwise from +x, so subtracting it from 90 turns it into a
            // facing; (1, 0) gives Atan2 0 and result 90, and (0, -1) gives Atan2 -90 and result
            // 180.
            Fixed64 result = (0 - (FixedMath.Atan2(v.y, v.x) * Fixed64.Rad2Deg - 90)) % 360;
            return result;
        }

        public static Fixed64 Vec3ToFacing(Fixed64Vector3 v)
        {
            Fixed64 result = (0 - (FixedMath.Atan2(v.z, v.x) * Fixed64.Rad2Deg - 90)) % 360;
            return result;
        }

        /// <summary>
        /// 在0°~360°  180°~0°（绝对值)
        /// </summary>
        public static Fixed64 UnsignedTurnAmount(Fixed64 fromFacing, Fixed64 toFacing)
        {
            Fixed64 d = FixedMath.DeltaAngle(fromFacing, toFacing);
            Fixed64 a = FixedMath.Abs(d);
            return a;
        }

        public static bool IsClockwise(Fixed64Vector2 a, Fixed64Vector2 b)
        {
            // The z component of the 2D cross product; a negative value means b lies clockwise of
            // a, and collinear vectors give false.
            Fixed64 det = a.x * b.y - a.y * b.x;
            return det < 0;
        }

        public static Fixed64 FacingToAngle(Fixed64 facing)
        {
            // 90 - x is its own inverse, so AngleToFacing uses the same formula: facing 0 becomes
            // angle 90, and angle 90 becomes facing 0.
            return (90 - facing) % 360;
        }

        public static Fixed64 AngleToFacing(Fixed64 angle)
        {
            return (90 - angle) % 360;
        }

        public static Fixed64 ReverseFacing(Fixed64 f)
        {
            return (f + 180) % 360;
        }

        public static Fixed64 AdjustFacing(Fixed64 facing, Fixed64 adjustment)
        {
            // The loops wrap the sum into (-180, 180]; for example 170 + 30 = 200 becomes -160,
            // and repeating handles an adjustment of any size.
            facing += adjustment;
            while (facing <= -180)
                facing += 360;
            while (facing > 180)
                facing -= 360;
            return facing;
        }

        public static Fixed64Vector2 RotateAboutPoint2DDegrees(Fixed64Vector2 startPos, Fixed64Vector2 pivotPoint, Fixed64 angle)
        {
            Fixed64 rad = angle * Fixed64.Deg2Rad;
            Fixed64 sin = FixedMath.Sin(rad);
            Fixed64 cos = FixedMath.Cos(rad);

            Fixed64 tempStartingX = startPos.x - pivotPoint.x;
            Fixed64 tempStartingZ = startPos.y - pivotPoint.y;

            // Standard rotation matrix, so a positive angle turns counter-clockwise, the opposite
            // sense to facings; rotating (1, 0) by 90 about the origin gives (0, 1).
            Fixed64 tempAngleX = tempStartingX * cos - tempStartingZ * sin;
            Fixed64 tempAngleZ = tempStartingX * sin + tempStartingZ * cos;

            return new Fixed64Vector2(tempAngleX + pivotPoint.x, tempAngleZ + pivotPoint.y);
        }

        public static Fixed64Vector3 RotateAboutPoint2DDegrees(Fixed64Vector3 startPos, Fixed64Vector3 pivotPoint, Fixed64 angle)
        {
            Fixed64 rad = angle * Fixed64.Deg2Rad;
            Fixed64 sin = FixedMath.Sin(rad);
            Fixed64 cos = FixedMath.Cos(rad);

            Fixed64 tempStartingX = startPos.x - pivotPoint.x;
            Fixed64 tempStartingZ = startPos.z - pivotPoint.z;

            Fixed64 tempAngleX = tempStartingX * cos - tempStartingZ * sin;
            Fixed64 tempAngleZ = tempStartingX * sin + tempStartingZ * cos;

            // The result's y is set to 0 rather than kept from startPos.
            return new Fixed64Vector3(tempAngleX + pivotPoint.x, 0, tempAngleZ + pivotPoint.z);
        }
        
        public static Fixed64Vector2 RotateAboutOrigin2DDegrees(Fixed64Vector2 pos, Fixed64 angle)
        {
            Fixed64 rad = angle * Fixed64.Deg2Rad;
            Fixed64 sin = FixedMath.Sin(rad);
            Fixed64 cos = FixedMath.Cos(rad);

            Fixed64 tempX = cos * pos.x - sin * pos.y; 
            Fixed64 tempY = sin* pos.x + cos * pos.y; 

            return new Fixed64Vector2(tempX, tempY);
        }

        public static Fixed64Vector3 IntFloatToFixedPos(int posX, int posZ)
        {
            Fixed64Vector3 tempPos = new Fixed64Vector3(posX, 0, posZ);
            // Inputs are thousandths of a unit, so 1500 becomes 1.5.
            tempPos.x = tempPos.x / 1000;
            tempPos.z = tempPos.z / 1000;
            return tempPos;
        }

        public static Vector3IntFloat FixedToIntFloat(Fixed64Vector3 pos)
        {
            // Scales back to thousandths; any fraction below a thousandth is lost in the
            // conversion to long.
            Vector3IntFloat tempPos = new Vector3IntFloat()
            {
                x = (int)(long)(pos.x * 1000),
                y = (int)(long)(pos.y * 1000),
                z = (int)(long)(pos.z * 1000),
            };

            return tempPos;
        }
    }
}
