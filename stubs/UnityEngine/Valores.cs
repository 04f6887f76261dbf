// Plain stand-in for the Unity engine: the value types that the scripts of src/ use.
using System;
using System.Globalization;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		/// <summary>
		/// Only vector times number is defined; Unity also defines number times vector, so 2 * v
		/// does not compile against this stub.
		/// </summary>
		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		// Turns z degrees about z, then x about x, then y about y.
		public static Quaternion Euler (float x, float y, float z) {
			return Eixo (y, new Vector3 (0, 1, 0)) * Eixo (x, new Vector3 (1, 0, 0)) * Eixo (z, new Vector3 (0, 0, 1));
		}

		static Quaternion Eixo (float graus, Vector3 eixo) {
			double metade = graus * Math.PI / 360;
			Vector3 v = eixo * (float) Math.Sin (metade);
			return new Quaternion (v.x, v.y, v.z, (float) Math.Cos (metade));
		}

		public static Quaternion Inverse (Quaternion q) {
			return new Quaternion (-q.x, -q.y, -q.z, q.w);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 u = new Vector3 (q.x, q.y, q.z);
			Vector3 t = Vector3.Cross (u, v) * 2;
			return v + t * q.w + Vector3.Cross (u, t);
		}
	}

	/// <summary>
	/// Kept as its translation, turn and scale, which is all that TRS makes.
	/// </summary>
	public struct Matrix4x4 {
		Vector3 posicao, escala;
		Quaternion rotacao;

		public static Matrix4x4 identity { get { return TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (1, 1, 1)); } }

		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { posicao = pos, rotacao = q, escala = s };
		}

		public Vector3 MultiplyPoint3x4 (Vector3 point) {
			return posicao + rotacao * new Vector3 (point.x * escala.x, point.y * escala.y, point.z * escala.z);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}
