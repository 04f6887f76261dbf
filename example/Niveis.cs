using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the four levels that the scripts load by name, in place of the engine's scenes. There is
/// no art: a texture or material is an empty one with the field's name.
/// </summary>
public static class Niveis {

	// Fields whose object has another name than the field.
	static readonly Dictionary<string, string> nomes = new Dictionary<string, string> {
		{ "bdireita", "Direita" }, { "besquerda", "Esquerda" }, { "roleta", "Roleta" }
	};

	public static void Registrar () {
		Motor.niveis["InicioSwingPet"] = Inicio;
		Motor.niveis["LoadingSwingPet"] = () => Script<LoadingSwing> (Objeto ("Loading"));
		Motor.niveis["JogoSwingPet"] = Jogo;
		Motor.niveis["LojaSwing"] = Loja;
	}

	static void Inicio () {
		Script<Menu> (Objeto ("Jogar")).jogo = true;
		Script<Menu> (Objeto ("Loja")).loja = true;
		Status ();
	}

	static void Jogo () {
		GameObject toque = Objeto ("Toque");
		Script<comecar> (toque);
		Script<Placar> (toque).score = new GUISkin ();
		GameObject pet = Objeto ("Pet");
		Script<Subir> (pet);
		Script<GO> (pet);
		foreach (string parte in new[] { "pet1", "pet2", "Dpet1", "Dpet2", "Cpet1", "Cpet2", "heli1", "heli2", "aheli1", "aheli2", "mcol1", "mcol2", "col1", "col2" })
			Objeto (parte, pet);
		foreach (string modelo in new[] { "pet1", "pet2", "Dpet1", "Dpet2", "Cpet1", "Cpet2" })
			Script<animacao2> (GameObject.Find (modelo));
		Script<RotacaoPet> (GameObject.Find ("pet1"));
		foreach (string nome in new[] { "col1", "col2" }) {
			GameObject col = GameObject.Find (nome);
			col.collider.size = new Vector3 (1, 1, 1);
			Pontos (col);
		}
		Script<Click> (toque);
		Fileira<obstac1> (1, 20);
		Fileira<obstac2> (2, 42);
		GameObject ceu = Objeto ("Ceu");
		ceu.transform.rotation = Quaternion.Euler (90, 0, 0);
		StantiateCeu texturas = Script<StantiateCeu> (ceu);
		texturas.um = new Texture2D { name = "um" };
		texturas.dois = new Texture2D { name = "dois" };
		texturas.tres = new Texture2D { name = "tres" };
		texturas.quatro = new Texture2D { name = "quatro" };
		Script<RotacaoGame> (Objeto ("Cenario"));
	}

	// A row of obstacles: a wall on each side and between them a gap 6 wide around x 0.
	static void Fileira<T> (int numero, float y) where T : MonoBehaviour, new() {
		GameObject fileira = Objeto ("Fileira" + numero, null, y);
		Script<Descer> (fileira);
		Script<T> (fileira);
		Caixa ("ParedeE" + numero, fileira, -8, 10, "Obs");
		Caixa ("Pontos" + numero, fileira, 0, 6, "Pontos");
		Caixa ("ParedeD" + numero, fileira, 8, 10, "Obs");
	}

	static void Caixa (string nome, GameObject pai, float x, float largura, string tag) {
		GameObject caixa = Objeto (nome, pai);
		caixa.transform.localPosition = new Vector3 (x, 0, 0);
		caixa.collider.size = new Vector3 (largura, 1, 1);
		caixa.tag = tag;
	}

	static void Loja () {
		GameObject direita = Objeto ("Direita"), esquerda = Objeto ("Esquerda"), roleta = Objeto ("Roleta");
		Script<BotaoLodaD> (direita).direita = true;
		Script<BotoesLoja> (direita).direita = true;
		Script<BotaoLojaE> (esquerda).esquerda = true;
		Script<BotoesLoja> (esquerda).esquerda = true;
		Script<correcao> (roleta);
		Script<rotacao> (roleta);
		GameObject botao = Objeto ("Comprar");
		foreach (string nome in new[] { "comprarG", "useG", "usandoG", "loadG" })
			Objeto (nome);
		Script<comprar> (botao);
		Status ();
	}

	// Reads the best score, the coins and the chosen pet at launch, shows and saves them.
	static void Status () {
		GameObject status = Objeto ("Status");
		HightScore placar = Script<HightScore> (status);
		placar.score = new GUISkin ();
		placar.moeda = new Texture2D { name = "moeda" };
		Pontos (status);
		Script<MeuPet> (status);
	}

	static void Pontos (GameObject objeto) {
		Pontuador pontuador = Script<Pontuador> (objeto);
		pontuador.dia = new Material { name = "dia" };
		pontuador.noite = new Material { name = "noite" };
	}

	static GameObject Objeto (string nome, GameObject pai = null, float y = 0) {
		GameObject objeto = new GameObject (nome);
		if (pai != null)
			objeto.transform.parent = pai.transform;
		objeto.transform.localPosition = new Vector3 (0, y, 0);
		return objeto;
	}

	// Adds the script and points each of its public GameObject fields at the object of that name.
	static T Script<T> (GameObject objeto) where T : MonoBehaviour, new() {
		T script = objeto.AddComponent<T> ();
		foreach (FieldInfo campo in typeof (T).GetFields ())
			if (campo.FieldType == typeof (GameObject))
				campo.SetValue (script, GameObject.Find (nomes.ContainsKey (campo.Name) ? nomes[campo.Name] : campo.Name));
		return script;
	}
}
