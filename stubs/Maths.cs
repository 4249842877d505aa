// Stand-in for Unity's engine (UnityEngine): its values and maths, computed for real, with only the members that
// the scripts and the host call. Angles are in degrees and rotations follow Unity's (z, then x, then y); the
// rotation and matrix maths is .NET's own (System.Numerics).
using System;
using N = System.Numerics;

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

		internal N.Vector3 n => new N.Vector3(x, y, z);

		internal static Vector3 From(N.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
		}
	}

	public struct Quaternion
	{
		internal N.Quaternion q;

		public float z => q.Z;

		public static Quaternion identity => new Quaternion { q = N.Quaternion.Identity };

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180f, x * MathF.PI / 180f, z * MathF.PI / 180f) };
		}

		public static Quaternion Inverse(Quaternion rotation)
		{
			return new Quaternion { q = N.Quaternion.Inverse(rotation.q) };
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion { q = N.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0f, 1f)) };
		}

		// The rotation whose forward (z) looks along the given direction, with the world's up kept up.
		public static Quaternion LookRotation(Vector3 forward)
		{
			// A zero direction gives identity here with nothing logged; Unity also gives identity
			// but logs a message that the viewing vector is zero.
			if (forward.magnitude == 0f)
			{
				return identity;
			}
			N.Vector3 f = N.Vector3.Normalize(forward.n);
			N.Vector3 r = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, f));
			N.Vector3 u = N.Vector3.Cross(f, r);
			return new Quaternion { q = N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(r.X, r.Y, r.Z, 0f, u.X, u.Y, u.Z, 0f, f.X, f.Y, f.Z, 0f, 0f, 0f, 0f, 1f)) };
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 v)
		{
			return Vector3.From(N.Vector3.Transform(v.n, rotation.q));
		}
	}

	public struct Matrix4x4
	{
		private N.Matrix4x4 m;

		public static Matrix4x4 identity => new Matrix4x4 { m = N.Matrix4x4.Identity };

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { m = N.Matrix4x4.CreateScale(s.n) * N.Matrix4x4.CreateFromQuaternion(q.q) * N.Matrix4x4.CreateTranslation(pos.n) };
		}

		public Vector3 MultiplyPoint3x4(Vector3 p)
		{
			return Vector3.From(N.Vector3.Transform(p.n, m));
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
