// Stand-in for the Unity engine: vectors, rotations, colours, rectangles and random numbers.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float fX, float fY)
		{
			x = fX;
			y = fY;
		}

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y); }
		}

		/// <summary>
		/// The unsigned angle in degrees, 0 to 180.
		/// </summary>
		public static float Angle(Vector2 v2From, Vector2 v2To)
		{
			double dLengths = v2From.magnitude * v2To.magnitude;
			if (dLengths == 0)
				return 0;
			double dCos = Math.Max(-1, Math.Min(1, (v2From.x * v2To.x + v2From.y * v2To.y) / dLengths));
			return (float)(Math.Acos(dCos) * 180 / Math.PI);
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float fX, float fY, float fZ)
		{
			x = fX;
			y = fY;
			z = fZ;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float f) { return new Vector3(a.x * f, a.y * f, a.z * f); }
		public static Vector3 operator /(Vector3 a, float f) { return new Vector3(a.x / f, a.y / f, a.z / f); }

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
		}
	}

	/// <summary>
	/// A rotation kept as its Euler angles in degrees, applied Z, then X, then Y, as Unity does.
	/// </summary>
	public struct Quaternion
	{
		private Vector3 m_v3Euler;

		public static Quaternion identity { get { return new Quaternion(); } }

		public Vector3 eulerAngles
		{
			get { return m_v3Euler; }
			set { m_v3Euler = value; }
		}

		public static Quaternion Euler(float fX, float fY, float fZ)
		{
			Quaternion q = new Quaternion();
			q.m_v3Euler = new Vector3(fX, fY, fZ);
			return q;
		}

		/// <summary>
		/// Turns each angle the short way round, by the fraction t of the turn.
		/// </summary>
		public static Quaternion Slerp(Quaternion qFrom, Quaternion qTo, float t)
		{
			// Each Euler angle is turned on its own, unlike Unity, which turns along the single
			// arc between the two rotations. For example, going from 350 to 10 degrees at t 0.5:
			// (-340 % 360 + 540) % 360 - 180 is 20, and 350 + 20 * 0.5 gives 360.
			return Euler(Turn(qFrom.m_v3Euler.x, qTo.m_v3Euler.x, t), Turn(qFrom.m_v3Euler.y, qTo.m_v3Euler.y, t), Turn(qFrom.m_v3Euler.z, qTo.m_v3Euler.z, t));
		}

		private static float Turn(float fFrom, float fTo, float t)
		{
			float fTurn = ((fTo - fFrom) % 360 + 540) % 360 - 180;
			return fFrom + fTurn * t;
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			v = Rotate(v, q.m_v3Euler.z, 0, 1);
			v = Rotate(v, q.m_v3Euler.x, 1, 2);
			return Rotate(v, q.m_v3Euler.y, 2, 0);
		}

		// Turns the plane of the two axes (0 x, 1 y, 2 z) by the angle.
		private static Vector3 Rotate(Vector3 v, float fDegrees, int nFrom, int nTo)
		{
			double dRad = fDegrees * Mathf.Deg2Rad;
			float[] arr = { v.x, v.y, v.z };
			float fA = arr[nFrom];
			float fB = arr[nTo];
			arr[nFrom] = (float)(fA * Math.Cos(dRad) - fB * Math.Sin(dRad));
			arr[nTo] = (float)(fA * Math.Sin(dRad) + fB * Math.Cos(dRad));
			return new Vector3(arr[0], arr[1], arr[2]);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float fR, float fG, float fB, float fA)
		{
			r = fR;
			g = fG;
			b = fB;
			a = fA;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float fX, float fY, float fWidth, float fHeight)
		{
			x = fX;
			y = fY;
			width = fWidth;
			height = fHeight;
		}

		public bool Contains(Vector2 pt)
		{
			return pt.x >= x && pt.x < x + width && pt.y >= y && pt.y < y + height;
		}

		public Vector2 center
		{
			get { return new Vector2(x + width / 2, y + height / 2); }
		}
	}

	public static class Mathf
	{
		public static float Tan(float f) { return (float)Math.Tan(f); }
		public const float Deg2Rad = (float)(Math.PI / 180);
	}

	public static class Random
	{
		public static System.Random s_refRandom = new System.Random();

		/// <summary>
		/// An int from min up to max, max excluded.
		/// </summary>
		public static int Range(int nMin, int nMax)
		{
			return nMax <= nMin ? nMin : s_refRandom.Next(nMin, nMax);
		}

		/// <summary>
		/// A float from min to max, both included.
		/// </summary>
		public static float Range(float fMin, float fMax)
		{
			return fMin + (float)s_refRandom.NextDouble() * (fMax - fMin);
		}

		public static float value
		{
			get { return (float)s_refRandom.NextDouble(); }
		}
	}
}
