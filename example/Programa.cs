using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The host: does the engine's part. It loads the menu and runs frames as the typed commands ask,
/// one a line: click NAME, key NAME, wait SECONDS, show.
/// </summary>
public static class Programa {

	public static TextWriter saida = Console.Out;

	public static void Main (string[] args) {
		Iniciar (args.Length > 0 ? args[0] : "PlayerPrefs.txt");
		string linha;
		while ((linha = Console.ReadLine ()) != null && Executar (linha)) {
		}
		PlayerPrefs.Save ();
	}

	// PlayerPrefs are read from the file (in memory only with none) and the menu is loaded.
	public static void Iniciar (string arquivo) {
		PlayerPrefs.Abrir (arquivo);
		Niveis.Registrar ();
		Motor.saiu = false;
		Motor.Carregar ("InicioSwingPet");
		saida.WriteLine ("level " + Motor.nivel);
	}

	// Runs one command; false once the game has quit.
	public static bool Executar (string linha) {
		string[] partes = linha.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string comando = partes.Length > 0 ? partes[0] : "", valor = partes.Length > 1 ? partes[1].Trim () : "";
		GameObject alvo;
		KeyCode tecla;
		float segundos;
		if (comando == "click" && (alvo = GameObject.Find (valor)) != null)
			return Quadro (alvo, true, 0);
		if (comando == "key" && Enum.TryParse (valor, out tecla) && Enum.IsDefined (tecla))
			return Quadro (null, false, tecla);
		if (comando == "wait" && float.TryParse (valor, NumberStyles.Float, CultureInfo.InvariantCulture, out segundos)) {
			for (double i = 0, quadros = Math.Round (segundos / Time.deltaTime); i < quadros; i++)
				if (!Quadro (null, false, 0))
					return false;
			return true;
		}
		if (comando == "show") {
			Mostrar ();
			return true;
		}
		saida.WriteLine (comando == "click" ? "no object " + valor : comando == "key" ? "no key " + valor : "unknown command: " + linha);
		return true;
	}

	static bool Quadro (GameObject alvo, bool fogo, KeyCode tecla) {
		string carregado = Motor.Quadro (alvo, fogo, tecla);
		if (Motor.saiu) {
			saida.WriteLine ("quit");
			return false;
		}
		if (carregado != null)
			saida.WriteLine ("level " + carregado);
		return true;
	}

	static void Mostrar () {
		saida.WriteLine ("level " + Motor.nivel);
		foreach (GameObject objeto in Motor.objetos)
			if (objeto.renderer.enabled)
				saida.WriteLine ("  " + objeto.name + " " + objeto.transform.position
					+ (objeto.animation.clip != null ? " plays " + objeto.animation.clip : "")
					+ (objeto.renderer.material.mainTexture != null ? " texture " + objeto.renderer.material.mainTexture.name : ""));
		if (RenderSettings.skybox != null)
			saida.WriteLine ("  skybox " + RenderSettings.skybox.name);
		foreach (var desenho in GUI.desenhados)
			if (desenho.texto != null)
				saida.WriteLine ("  box " + desenho.texto);
	}
}
