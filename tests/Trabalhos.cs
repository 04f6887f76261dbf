/*
 * Plays the game through the host for each test. A fresh instance per test points the host's
 * output at a StringWriter and restarts on the menu with PlayerPrefs in memory only. Tests then
 * send typed commands through Programa.Executar and check the level, positions, visibility, the
 * GUI boxes of the last frame and the saved prefs. Semear restarts from a temp file instead, so a
 * test can start with a score, coins or pets already set. Motor, GUI and PlayerPrefs hold static
 * state, which is why tests must not run in parallel.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One test a job, each through the host's level builders and frame loop with typed commands.
/// </summary>
public class Trabalhos {

	/// <summary>
	/// Kept across Programa.Iniciar calls within a test, so output from before a restart can still
	/// be searched.
	/// </summary>
	readonly StringWriter saida = new StringWriter ();

	/// <summary>
	/// Iniciar(null) clears PlayerPrefs and leaves no file to write, so nothing saved leaks into
	/// the next test.
	/// </summary>
	public Trabalhos () {
		Programa.saida = saida;
		Programa.Iniciar (null);
	}

	// Starts the host again with PlayerPrefs seeded by hand in a file, as a user may do.
	static string Semear (string conteudo) {
		// The path is returned so a test can reopen the same file after PlayerPrefs.Save.
		string arquivo = Path.GetTempFileName ();
		File.WriteAllText (arquivo, conteudo);
		Programa.Iniciar (arquivo);
		return arquivo;
	}

	/// <summary>
	/// Executar's result is dropped, so commands after a quit still run.
	/// </summary>
	static void Fazer (params string[] comandos) {
		foreach (string comando in comandos)
			Programa.Executar (comando);
	}

	// Plays like a user for some seconds of frames: taps whenever the pet has gone more than 1
	// past x toward its side. Stops when the game ends.
	static void Jogar (float segundos, float x) {
		// One loop pass is one frame, since deltaTime is 1/60 and "wait 0.0167" rounds 0.0167 × 60
		// = 1.002 to 1 frame; "click Toque" is also one frame.
		for (int i = 0; i < segundos * 60 && Motor.nivel == "JogoSwingPet"; i++) {
			float petX = GameObject.Find ("Pet").transform.position.x;
			// With x 0 and Click.lado true, a pet at 1.5 gets a tap and one at 0.5 only waits a
			// frame.
			Fazer ((Click.lado ? petX > x + 1 : petX < x - 1) ? "click Toque" : "wait 0.0167");
		}
	}

	static bool Visivel (string nome) {
		return GameObject.Find (nome).renderer.enabled;
	}

	/// <summary>
	/// Only the latest frame counts, because Motor.Quadro clears GUI.desenhados before the OnGUI
	/// calls.
	/// </summary>
	static bool Caixa (string texto) {
		return GUI.desenhados.Exists (d => d.texto == texto);
	}

	[Fact]
	public void MenuMostraRecordeEMoedasEAbreJogoELoja () {
		Semear ("HightScore=12\nDinheiro=3.5\n");
		// 0.1 s is 6 frames, enough for Start and a first OnGUI to record the boxes.
		Fazer ("wait 0.1");
		Assert.Equal (ScreenOrientation.Portrait, Screen.orientation);
		Assert.True (Caixa ("12") && Caixa ("HightScore: ") && Caixa ("3.5"));
		Assert.Contains (GUI.desenhados, d => d.textura != null && d.textura.name == "moeda");
		Fazer ("click Loja");
		Assert.Equal ("LojaSwing", Motor.nivel);
		Programa.Iniciar (null);
		Fazer ("click Jogar", "wait 0.1");
		// Clicking Jogar loads the loading level, and the wait then reaches the game level, so the
		// two level lines are adjacent.
		Assert.Contains ("level LoadingSwingPet" + saida.NewLine + "level JogoSwingPet", saida.ToString ());
		Programa.Iniciar (null);
		Assert.False (Programa.Executar ("key Escape"));
		Assert.EndsWith ("quit" + saida.NewLine, saida.ToString ());
	}

	[Fact]
	public void ComandoOuObjetoDesconhecidoEAvisadoENadaMuda () {
		Fazer ("click Jogar", "wait 0.1");
		float ceuY = GameObject.Find ("Ceu").transform.position.y;
		// None of these three runs a frame: no object is named Nada, Espaco is not a KeyCode and
		// pular is no command, so the sky's y must not change.
		Assert.True (Programa.Executar ("click Nada"));
		Assert.True (Programa.Executar ("pular"));
		Assert.True (Programa.Executar ("key Espaco"));
		Assert.Contains ("no object Nada", saida.ToString ());
		Assert.Contains ("unknown command: pular", saida.ToString ());
		Assert.Contains ("no key Espaco", saida.ToString ());
		Assert.Equal (ceuY, GameObject.Find ("Ceu").transform.position.y);
	}

	[Fact]
	public void ContagemEToqueBalancamOPetEscolhido () {
		Semear ("udog=1\n");
		// 2.9 s is 174 frames, so the asserts expect the tap to come before the game has started.
		Fazer ("click Jogar", "wait 2.9", "click Toque");
		GameObject pet = GameObject.Find ("Pet");
		Assert.False (comecar.go);
		Assert.Equal (0, pet.transform.position.x);
		Assert.Equal ("B_idle", GameObject.Find ("Dpet1").animation.clip);
		Fazer ("wait 0.2");
		Assert.True (comecar.go);
		Assert.Equal ("A_jump_idle", GameObject.Find ("Dpet1").animation.clip);
		bool lado = Click.lado;
		float forca = Click.forca, x = pet.transform.position.x;
		Fazer ("click Toque");
		Assert.Equal (!lado, Click.lado);
		Assert.Equal (forca + (Click.lado ? 0.30f + 1 / 120f : -0.30f - 1 / 120f), Click.forca, 4);
		Assert.Equal (x + Click.forca, pet.transform.position.x, 4);
		// A second tap leaves Click.lado true, which the visibility asserts below are written for.
		if (!Click.lado)
			Fazer ("click Toque");
		Assert.True (Visivel ("Dpet1") && Visivel ("heli1") && Visivel ("aheli1"));
		Assert.False (Visivel ("Dpet2") || Visivel ("heli2") || Visivel ("aheli2") || Visivel ("pet1") || Visivel ("Cpet1"));
		Assert.True (GameObject.Find ("col1").collider.enabled);
		Assert.False (GameObject.Find ("col2").collider.enabled);
		// pet1's rotation turns forward (0, 0, 1) into (1, 0, 0), that is 90 degrees about y.
		Vector3 frente = GameObject.Find ("pet1").transform.rotation * new Vector3 (0, 0, 1);
		Assert.Equal (1, frente.x, 4);
		Assert.Equal (0, frente.z, 4);
	}

	[Fact]
	public void ObstaculosCaemEVoltamECeuRolaECenarioGira () {
		Fazer ("click Jogar", "wait 3");
		GameObject fileira = GameObject.Find ("Fileira1"), ceu = GameObject.Find ("Ceu");
		Assert.Equal (20, fileira.transform.position.y);
		float ceuY = ceu.transform.position.y;
		Fazer ("wait 0.0167");
		Assert.Equal (ceuY - 0.1f, ceu.transform.position.y, 4);
		Jogar (1, 0);
		// 60 frames at 0.2 down a frame: 20 − 12 = 8, compared at 0 decimals.
		Assert.Equal (8, fileira.transform.position.y, 0);
		Jogar (3, 0);
		// 180 more frames give 8 − 36 = −28, and the row has been sent back up by 44, to 16.
		Assert.Equal (-28 + 44, fileira.transform.position.y, 0);
		Jogar (1.5f, 0);
		Assert.Equal ("JogoSwingPet", Motor.nivel);
		Assert.InRange (ceu.transform.position.y, 70, 76);
		StantiateCeu texturas = ceu.GetComponent<StantiateCeu> ();
		Assert.Equal (texturas.r >= 50 ? "um" : "dois", ceu.renderer.material.mainTexture.name);
		// Setting r to 50 makes the next frame choose "um" whatever r was.
		texturas.r = 50;
		Fazer ("wait 0.0167");
		Assert.Equal ("um", ceu.renderer.material.mainTexture.name);
		Assert.NotEqual (0, GameObject.Find ("Cenario").transform.rotation.y);
	}

	[Fact]
	public void PassarNoVaoDaPontoEMoedaEA25PontosVemANoite () {
		Fazer ("click Jogar", "wait 3");
		Jogar (1.9f, 0);
		Assert.Equal (1, Pontuador.ponto);
		Assert.Equal (0.5f, Pontuador.Dinheiro);
		Assert.True (Caixa ("1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("HightScore"));
		Assert.Equal (0.5f, PlayerPrefs.GetFloat ("Dinheiro"));
		Assert.Equal ("dia", RenderSettings.skybox.name);
		// Plays at most 200 s; after the 25th point, one more frame is needed for the skybox to
		// switch to night.
		for (int i = 0; i < 200 && Pontuador.ponto < 25; i++)
			Jogar (1, 0);
		Assert.Equal ("JogoSwingPet", Motor.nivel);
		Fazer ("wait 0.0167");
		Assert.Equal ("noite", RenderSettings.skybox.name);
	}

	[Fact]
	public void ParedeOuSairDosLadosVoltaAoMenuComRecorde () {
		Semear ("HightScore=7\n");
		Fazer ("click Jogar", "wait 3");
		GameObject pet = GameObject.Find ("Pet"), fileira = GameObject.Find ("Fileira1");
		// Steering toward x −5 holds the pet inside the left wall, which spans −13 to −3 around
		// −8, so the run ends on the menu with the row near y 0.
		Jogar (5, -5);
		Assert.Equal ("InicioSwingPet", Motor.nivel);
		Assert.InRange (fileira.transform.position.y, -1, 1);
		Assert.InRange (pet.transform.position.x, -12, -3);
		Fazer ("click Jogar", "wait 3");
		pet = GameObject.Find ("Pet");
		// With no taps, the pet leaves at a side, at x ≤ −13 or ≥ 10.
		Fazer ("wait 2");
		Assert.Equal ("InicioSwingPet", Motor.nivel);
		Assert.True (pet.transform.position.x <= -13 || pet.transform.position.x >= 10);
		Assert.True (Caixa ("7"));
		Assert.Equal (7, PlayerPrefs.GetInt ("HightScore"));
	}

	[Fact]
	public void LojaGiraAsPaginasEIgnoraToqueDuranteOGiro () {
		Fazer ("click Loja", "click Direita");
		Assert.Equal ("Take 02", GameObject.Find ("Roleta").animation.clip);
		Assert.True (Visivel ("loadG"));
		Assert.False (Visivel ("comprarG") || GameObject.Find ("Comprar").collider.enabled);
		// Clicks made while the wheel is turning must be ignored, and the page changes between 1.9
		// and 2.1 s.
		Fazer ("click Esquerda", "click Direita", "wait 1.9");
		Assert.False (BotaoLojaE.clicouE);
		Assert.Equal (1, correcao.pagina);
		Fazer ("wait 0.2");
		Assert.Equal (2, correcao.pagina);
		Assert.False (Visivel ("loadG"));
		Fazer ("click Direita", "wait 2.1", "click Direita", "wait 2.1");
		Assert.Equal (4, correcao.pagina);
		Fazer ("click Direita", "wait 2.1");
		// The pages wrap in both directions: right from page 4 gives 1, and left from 1 gives 4.
		Assert.Equal (1, correcao.pagina);
		Fazer ("click Esquerda", "wait 2.1");
		Assert.Equal (4, correcao.pagina);
	}

	[Fact]
	public void ComprarComMilMoedasEUsarOPetSalvos () {
		string arquivo = Semear ("Dinheiro=1500\n");
		Fazer ("click Loja", "wait 0.1");
		Assert.True (Visivel ("comprarG"));
		Fazer ("click Comprar", "wait 0.0167");
		// The purchase takes 1000 of the 1500 coins.
		Assert.Equal (500, Pontuador.Dinheiro);
		Assert.True (MeuPet.udog && Visivel ("usandoG"));
		Fazer ("click Direita", "wait 2.1", "click Comprar", "wait 0.0167");
		// With 500 left, buying the pet on the next page fails and leaves the coins unchanged.
		Assert.Equal (500, Pontuador.Dinheiro);
		Assert.True (Visivel ("comprarG"));
		Fazer ("click Esquerda", "wait 2.1", "click Esquerda", "wait 2.1");
		Assert.True (Visivel ("useG"));
		Fazer ("click Comprar", "wait 0.0167");
		Assert.True (MeuPet.ubat && !MeuPet.udog && Visivel ("usandoG"));
		// Saves to the temp file, and Iniciar then reads it back, proving the purchase persists.
		PlayerPrefs.Save ();
		Programa.Iniciar (arquivo);
		Fazer ("click Loja", "wait 0.1");
		Assert.True (Visivel ("useG"));
		Assert.Equal (500, Pontuador.Dinheiro);
		Assert.Equal (1, PlayerPrefs.GetInt ("ubat"));
	}

	[Fact]
	public void EscapeNaLojaVoltaAoMenuEOJogoMostraOPetEscolhido () {
		Semear ("temcat=1\n");
		Fazer ("click Loja", "click Direita", "wait 2.1", "click Comprar", "key Escape");
		Assert.Equal ("InicioSwingPet", Motor.nivel);
		Fazer ("wait 0.1", "click Jogar", "wait 3.1");
		Assert.True (Visivel (Click.lado ? "Cpet1" : "Cpet2"));
		Assert.False (Visivel (Click.lado ? "Cpet2" : "Cpet1") || Visivel ("pet1") || Visivel ("pet2") || Visivel ("Dpet1") || Visivel ("Dpet2"));
	}
}
