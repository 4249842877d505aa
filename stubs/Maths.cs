// Stand-in for Unity's engine (UnityEngine): its values and maths, computed for real, with only the members that
// the scripts and the host call. Angles are in degrees and rotations follow Unity's (z, then x, then y).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public float magnitude => MathF.Sqrt(x * x + y * y);

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}

		public static Vector2 operator -(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x - b.x, a.y - b.y);
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0f, 0f, 0f);

		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		internal static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
		}
	}

	public struct Quaternion
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0f, 1f, 0f, y) * Axis(1f, 0f, 0f, x) * Axis(0f, 0f, 1f, z);
		}

		private static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			float s = MathF.Sin(degrees * MathF.PI / 360f);
			return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(degrees * MathF.PI / 360f));
		}

		public static Quaternion Inverse(Quaternion q)
		{
			return new Quaternion(-q.x, -q.y, -q.z, q.w);
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Lerp(0f, 1f, t);
			float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			float sign = dot < 0f ? -1f : 1f;
			dot *= sign;
			float wa = 1f - t;
			float wb = t * sign;
			if (dot < 0.9995f)
			{
				float angle = MathF.Acos(dot);
				wa = MathF.Sin((1f - t) * angle) / MathF.Sin(angle);
				wb = MathF.Sin(t * angle) / MathF.Sin(angle) * sign;
			}
			Quaternion q = new Quaternion(wa * a.x + wb * b.x, wa * a.y + wb * b.y, wa * a.z + wb * b.z, wa * a.w + wb * b.w);
			float n = MathF.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		// The rotation whose forward (z) looks along the given direction, with the world's up kept up.
		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.magnitude == 0f)
			{
				return identity;
			}
			Vector3 f = forward * (1f / forward.magnitude);
			Vector3 r = Vector3.Cross(new Vector3(0f, 1f, 0f), f);
			r = r * (1f / r.magnitude);
			Vector3 u = Vector3.Cross(f, r);
			float trace = r.x + u.y + f.z;
			if (trace > 0f)
			{
				float s = MathF.Sqrt(trace + 1f) * 2f;
				return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4f);
			}
			if (r.x > u.y && r.x > f.z)
			{
				float s = MathF.Sqrt(1f + r.x - u.y - f.z) * 2f;
				return new Quaternion(s / 4f, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z)
			{
				float s = MathF.Sqrt(1f + u.y - r.x - f.z) * 2f;
				return new Quaternion((u.x + r.y) / s, s / 4f, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float s2 = MathF.Sqrt(1f + f.z - r.x - u.y) * 2f;
			return new Quaternion((f.x + r.z) / s2, (f.y + u.z) / s2, s2 / 4f, (r.y - u.x) / s2);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x, a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 axis = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(axis, v) * 2f;
			return v + t * q.w + Vector3.Cross(axis, t);
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:0.###}, {y:0.###}, {z:0.###}, {w:0.###})");
		}
	}

	public struct Matrix4x4
	{
		private Vector3 row0;

		private Vector3 row1;

		private Vector3 row2;

		private Vector3 translation;

		public static Matrix4x4 identity => TRS(Vector3.zero, Quaternion.identity, new Vector3(1f, 1f, 1f));

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 c0 = q * new Vector3(s.x, 0f, 0f);
			Vector3 c1 = q * new Vector3(0f, s.y, 0f);
			Vector3 c2 = q * new Vector3(0f, 0f, s.z);
			return new Matrix4x4 { row0 = new Vector3(c0.x, c1.x, c2.x), row1 = new Vector3(c0.y, c1.y, c2.y), row2 = new Vector3(c0.z, c1.z, c2.z), translation = pos };
		}

		public Vector3 MultiplyPoint3x4(Vector3 p)
		{
			return new Vector3(row0.x * p.x + row0.y * p.y + row0.z * p.z, row1.x * p.x + row1.y * p.y + row1.z * p.z, row2.x * p.x + row2.y * p.y + row2.z * p.z) + translation;
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"{x:0.#} {y:0.#} {width:0.#} {height:0.#}");
		}
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1f, 0f, 0f, 1f);

		public static Color cyan => new Color(0f, 1f, 1f, 1f);

		public static Color white => new Color(1f, 1f, 1f, 1f);

		public static Color yellow => new Color(1f, 0.92f, 0.016f, 1f);
	}

	public static class Mathf
	{
		// Plus zero: a -0 prints as "0", as on the device.
		public static float Round(float f)
		{
			return MathF.Round(f) + 0f;
		}

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		public static int FloorToInt(float f)
		{
			return (int)MathF.Floor(f);
		}
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		// Both ends included.
		public static float Range(float min, float max)
		{
			return min + generator.Next(0, 1 << 24) / (float)((1 << 24) - 1) * (max - min);
		}

		// The maximum left out.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}
}
