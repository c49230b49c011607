// Stand-in for Mogre's maths types (the renderer's wrapper isn't served): vectors, quaternions,
// angles, colours and 4x4 matrices, computed as the renderer does (right-handed, y up, column
// vectors; a camera looks down its -z).
namespace Mogre
{
    /// <summary>
    /// Vectors, quaternions, angles, colours and matrices worked out with the renderer's formulas;
    /// two quaternion members differ from the renderer's, as noted where they are.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;

        public static readonly Vector3 ZERO = new Vector3(0, 0, 0);
        public static readonly Vector3 UNIT_SCALE = new Vector3(1, 1, 1);
        public static readonly Vector3 UNIT_X = new Vector3(1, 0, 0);
        public static readonly Vector3 UNIT_Y = new Vector3(0, 1, 0);
        public static readonly Vector3 UNIT_Z = new Vector3(0, 0, 1);
        public static readonly Vector3 NEGATIVE_UNIT_X = new Vector3(-1, 0, 0);
        public static readonly Vector3 NEGATIVE_UNIT_Z = new Vector3(0, 0, -1);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float Length
        {
            get { return (float)System.Math.Sqrt(x * x + y * y + z * z); }
        }

        public Vector3 CrossProduct(Vector3 v)
        {
            return new Vector3(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        public static Vector3 operator /(Vector3 a, Vector3 b) { return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z); }
        public static Vector3 operator *(float s, Vector3 a) { return new Vector3(s * a.x, s * a.y, s * a.z); }
        public static Vector3 operator *(Vector3 a, float s) { return s * a; }
    }

    public struct Quaternion
    {
        public float w, x, y, z;

        public static readonly Quaternion IDENTITY = new Quaternion(1, 0, 0, 0);

        public Quaternion(float w, float x, float y, float z)
        {
            this.w = w;
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>A turn by angle about a unit axis.</summary>
        public Quaternion(Radian angle, Vector3 axis)
        {
            float half = angle.ValueRadians / 2, s = (float)System.Math.Sin(half);
            w = (float)System.Math.Cos(half);
            x = s * axis.x;
            y = s * axis.y;
            z = s * axis.z;
        }

        public Quaternion Inverse()
        {
            // A zero quaternion gives a zero norm here, and so NaN in every part, where the
            // renderer's Inverse returns the zero quaternion instead.
            float n = w * w + x * x + y * y + z * z;
            return new Quaternion(w / n, -x / n, -y / n, -z / n);
        }

        /// <summary>
        /// Returns nothing here, where the renderer's Normalise returns the length it had before; a
        /// zero quaternion gives NaN in every part.
        /// </summary>
        public void Normalise()
        {
            float len = (float)System.Math.Sqrt(w * w + x * x + y * y + z * z);
            w /= len;
            x /= len;
            y /= len;
            z /= len;
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z,
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
                a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x);
        }

        /// <summary>Turns a vector.</summary>
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Vector3 qv = new Vector3(q.x, q.y, q.z);
            Vector3 uv = qv.CrossProduct(v);
            Vector3 uuv = qv.CrossProduct(uv);
            return v + (2 * q.w) * uv + 2 * uuv;
        }
    }

    public struct Radian
    {
        private readonly float m_rad;

        public Radian(float r)
        {
            m_rad = r;
        }

        public float ValueRadians { get { return m_rad; } }
        public float ValueDegrees { get { return m_rad * 180 / (float)System.Math.PI; } }

        public static implicit operator Radian(Degree d)
        {
            return new Radian(d.ValueRadians);
        }
    }

    public struct Degree
    {
        private readonly float m_deg;

        public Degree(float d)
        {
            m_deg = d;
        }

        public Degree(Radian r)
        {
            m_deg = r.ValueDegrees;
        }

        public float ValueDegrees { get { return m_deg; } }
        public float ValueRadians { get { return m_deg * (float)System.Math.PI / 180; } }
    }

    public static class Math
    {
        public static float Abs(float v) { return System.Math.Abs(v); }
        public static float Sign(float v) { return System.Math.Sign(v); }
    }

    public struct ColourValue
    {
        public float r, g, b, a;

        public ColourValue(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    /// <summary>A 4x4 matrix, row by row.</summary>
    public class Matrix4
    {
        private readonly float[] m;

        public Matrix4(params float[] rows)
        {
            m = rows;
        }

        /// <summary>Transforms a point (w = 1) and divides by the resulting w.</summary>
        public static Vector3 operator *(Matrix4 mat, Vector3 v)
        {
            float[] m = mat.m;
            float w = 1 / (m[12] * v.x + m[13] * v.y + m[14] * v.z + m[15]);
            return new Vector3((m[0] * v.x + m[1] * v.y + m[2] * v.z + m[3]) * w,
                (m[4] * v.x + m[5] * v.y + m[6] * v.z + m[7]) * w,
                (m[8] * v.x + m[9] * v.y + m[10] * v.z + m[11]) * w);
        }
    }
}
