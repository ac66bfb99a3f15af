using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: plays one level as its scene would. It does the host's part: it builds the level's
/// objects, sets their Inspector fields, delivers the physics events and runs the frames.
/// Usage: dotnet run --project example -- LEVEL LETTER...
/// </summary>
public class Program
{
	public GameObject tank, right, wrong, puasepanel, controller;
	public Text ScoreCount;
	public GameObject[] txtBox;
	int level;

	public static int Main(string[] args)
	{
		int level = int.Parse(args[0]);
		Program game = Load(level, args.Length - 1);
		if (game == null)
		{
			Console.WriteLine("Level " + level + " has no script in this source.");
			return 1;
		}
		for (int i = 1; i < args.Length; i++)
		{
			game.Shoot(args[i]);
		}
		Console.WriteLine("Level " + level + ": " + (game.right.activeSelf ? "right" : game.wrong.activeSelf ? "wrong" : "none"));
		Console.WriteLine("Score: " + ScoreManagerKeeper.score.ToString("F0"));
		Console.WriteLine("Highscore: " + PlayerPrefs.GetFloat("highscore"));
		Console.WriteLine("Time scale: " + Time.timeScale);
		return 0;
	}

	/// <summary>
	/// Loads scene "AnimalFIre"+level and builds it with the given number of answer boxes;
	/// null when the level has no GameController in this source.
	/// </summary>
	public static Program Load(int level, int boxes)
	{
		Type controllerType = typeof(ScoreManagerKeeper).Assembly.GetType("GameController" + level);
		if (controllerType == null)
		{
			return null;
		}
		Host.Scenes.Clear();
		Host.Scenes.Add("Mainmenue");
		for (int i = 1; i <= 99; i++)
		{
			Host.Scenes.Add("AnimalFIre" + i);
		}
		SceneManager.LoadScene("AnimalFIre" + level);

		Program game = new Program { level = level };
		game.tank = new GameObject("tank");
		game.right = new GameObject("right");
		game.wrong = new GameObject("wrong");
		game.puasepanel = new GameObject("puasepanel");
		game.puasepanel.SetActive(false);
		game.ScoreCount = new GameObject("ScoreCount").AddComponent<Text>();
		game.txtBox = new GameObject[boxes];
		for (int i = 0; i < boxes; i++)
		{
			game.txtBox[i] = new GameObject("txtBox" + i);
			game.txtBox[i].AddComponent<Text>();
		}
		game.controller = new GameObject(controllerType.Name);
		object script = AddComponent(game.controller, controllerType);
		foreach (string field in new[] { "tank", "right", "wrong", "puasepanel", "ScoreCount", "txtBox" })
		{
			controllerType.GetField(field).SetValue(script, typeof(Program).GetField(field).GetValue(game));
		}
		Host.Frame(0.02f);
		return game;
	}

	/// <summary>A target that shows the letter is shot.</summary>
	public void Shoot(string letter)
	{
		GameObject target = new GameObject("letter " + letter);
		target.AddComponent<Text>().text = letter;
		Shoot(target);
	}

	/// <summary>A shot meets the target: both get OnTriggerEnter2D, then a frame runs.</summary>
	public void Shoot(GameObject target)
	{
		target.AddComponent<destroy1>();
		Collider2D targetCollider = target.AddComponent<Collider2D>();
		GameObject shot = new GameObject("shot");
		shot.tag = "dest";
		Collider2D shotCollider = shot.AddComponent<Collider2D>();
		AddComponent(shot, typeof(ScoreManagerKeeper).Assembly.GetType("BulletScript" + level));
		shot.SendMessage("OnTriggerEnter2D", targetCollider);
		target.SendMessage("OnTriggerEnter2D", shotCollider);
		Host.Frame(0.02f);
	}

	static object AddComponent(GameObject gameObject, Type type)
	{
		MethodInfo add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
		return add.Invoke(gameObject, null);
	}
}
