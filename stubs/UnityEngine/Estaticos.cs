// Plain stand-in for the Unity engine: the static services that the scripts of src/ call.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Time {
		public static float deltaTime { get { return 1f / 60; } }
	}

	public enum KeyCode {
		Escape = 27,
	}

	/// <summary>
	/// The input of the current frame, set by Motor.Quadro and cleared at its end.
	/// </summary>
	public static class Input {
		internal static bool fogo;
		internal static KeyCode tecla;

		public static bool GetButtonDown (string buttonName) {
			return fogo && buttonName == "Fire1";
		}

		public static bool GetKeyDown (KeyCode key) {
			return tecla == key;
		}
	}

	public static class Application {
		public static void LoadLevel (string name) {
			Motor.proximo = name;
		}

		public static void Quit () {
			Motor.saiu = true;
		}
	}

	public enum ScreenOrientation {
		Portrait = 1,
	}

	public static class Screen {
		public static int width = 480;
		public static int height = 800;
		public static ScreenOrientation orientation;
	}

	/// <summary>
	/// Kept in a plain text file of key=value lines: read by Abrir, written by Save. With no file,
	/// in memory only. A key never set reads as 0.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, string> valores = new Dictionary<string, string> ();
		static string arquivo;

		public static void Abrir (string caminho) {
			arquivo = caminho;
			valores.Clear ();
			if (caminho == null || !File.Exists (caminho))
				return;
			foreach (string linha in File.ReadAllLines (caminho)) {
				int igual = linha.IndexOf ('=');
				if (igual > 0)
					valores[linha.Substring (0, igual).Trim ()] = linha.Substring (igual + 1).Trim ();
			}
		}

		public static void Save () {
			if (arquivo != null)
				File.WriteAllLines (arquivo, valores.Select (v => v.Key + "=" + v.Value));
		}

		public static int GetInt (string key) {
			int valor;
			int.TryParse (Ler (key), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor);
			return valor;
		}

		public static float GetFloat (string key) {
			float valor;
			float.TryParse (Ler (key), NumberStyles.Float, CultureInfo.InvariantCulture, out valor);
			return valor;
		}

		public static void SetInt (string key, int value) {
			valores[key] = value.ToString (CultureInfo.InvariantCulture);
		}

		public static void SetFloat (string key, float value) {
			valores[key] = value.ToString ("R", CultureInfo.InvariantCulture);
		}

		static string Ler (string key) {
			string valor;
			return valores.TryGetValue (key, out valor) ? valor : null;
		}
	}

	public static class RenderSettings {
		public static Material skybox;
	}

	/// <summary>
	/// Records what the frame drew, each rect scaled by matrix.
	/// </summary>
	public static class GUI {
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static GUISkin skin;
		public static readonly List<(Rect rect, string texto, Texture textura)> desenhados = new List<(Rect, string, Texture)> ();

		public static void Box (Rect position, string text) {
			desenhados.Add ((Escalar (position), text, null));
		}

		public static void DrawTexture (Rect position, Texture image) {
			desenhados.Add ((Escalar (position), null, image));
		}

		static Rect Escalar (Rect r) {
			Vector3 a = matrix.MultiplyPoint3x4 (new Vector3 (r.x, r.y, 0));
			Vector3 b = matrix.MultiplyPoint3x4 (new Vector3 (r.x + r.width, r.y + r.height, 0));
			return new Rect (a.x, a.y, b.x - a.x, b.y - a.y);
		}
	}

	public static class Random {
		static readonly System.Random gerador = new System.Random ();

		public static int Range (int min, int max) {
			return gerador.Next (min, max);
		}
	}
}
