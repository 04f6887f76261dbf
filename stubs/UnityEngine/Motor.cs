// Plain stand-in for the Unity engine: the frame loop that the engine runs, for the host. The host
// registers a builder under each level's name; loading a level builds its objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Motor {
		public static readonly Dictionary<string, Action> niveis = new Dictionary<string, Action> ();
		public static readonly List<GameObject> objetos = new List<GameObject> ();
		public static string nivel;
		public static bool saiu;
		internal static string proximo;
		static readonly HashSet<MonoBehaviour> iniciados = new HashSet<MonoBehaviour> ();
		static HashSet<(Collider, Collider)> pares = new HashSet<(Collider, Collider)> ();
		static readonly Dictionary<(Type, string), MethodInfo> metodos = new Dictionary<(Type, string), MethodInfo> ();

		public static void Carregar (string nome) {
			objetos.Clear ();
			iniciados.Clear ();
			pares.Clear ();
			proximo = null;
			nivel = nome;
			niveis[nome] ();
		}

		/// <summary>
		/// One frame with its input: the object under the pointer, Fire1 and a key. Returns the
		/// level that a LoadLevel made during the frame loaded at its end, or null.
		/// </summary>
		public static string Quadro (GameObject sobMouse, bool fogo, KeyCode tecla) {
			Input.fogo = fogo;
			Input.tecla = tecla;
			List<MonoBehaviour> todos = objetos.SelectMany (o => o.comportamentos).ToList ();
			foreach (MonoBehaviour c in todos)
				if (iniciados.Add (c))
					Chamar (c, "Start");
			Colisoes ();
			if (sobMouse != null && sobMouse.collider.enabled)
				foreach (MonoBehaviour c in sobMouse.comportamentos)
					Chamar (c, "OnMouseOver");
			foreach (MonoBehaviour c in todos)
				Chamar (c, "Update");
			GUI.matrix = Matrix4x4.identity;
			GUI.desenhados.Clear ();
			foreach (MonoBehaviour c in todos)
				Chamar (c, "OnGUI");
			Input.fogo = false;
			Input.tecla = 0;
			string carregar = proximo;
			if (carregar != null)
				Carregar (carregar);
			return carregar;
		}

		// Pairs of enabled colliders that begin or stop overlapping; a pair is dropped without a
		// message when one of its colliders is disabled.
		static void Colisoes () {
			HashSet<(Collider, Collider)> agora = new HashSet<(Collider, Collider)> ();
			for (int i = 0; i < objetos.Count; i++)
				for (int j = i + 1; j < objetos.Count; j++) {
					Collider a = objetos[i].collider, b = objetos[j].collider;
					if (a.enabled && b.enabled && a.Toca (b))
						agora.Add ((a, b));
				}
			foreach ((Collider a, Collider b) in pares)
				if (!agora.Contains ((a, b)) && a.enabled && b.enabled)
					Avisar (a, b, "OnTriggerExit");
			foreach ((Collider a, Collider b) in agora)
				if (!pares.Contains ((a, b)))
					Avisar (a, b, "OnTriggerEnter");
			pares = agora;
		}

		static void Avisar (Collider a, Collider b, string mensagem) {
			foreach (MonoBehaviour c in a.gameObject.comportamentos)
				Chamar (c, mensagem, b);
			foreach (MonoBehaviour c in b.gameObject.comportamentos)
				Chamar (c, mensagem, a);
		}

		// Messages are found by name, private or public, as the scripts declare them, once a class.
		static void Chamar (MonoBehaviour c, string mensagem, params object[] argumentos) {
			MethodInfo metodo;
			if (!metodos.TryGetValue ((c.GetType (), mensagem), out metodo))
				metodos[(c.GetType (), mensagem)] = metodo = c.GetType ().GetMethod (mensagem, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (metodo != null)
				metodo.Invoke (c, argumentos);
		}
	}
}
