using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine's state is static: each test starts from a fresh game, with what it prints caught.
/// </summary>
public abstract class HostTest : IDisposable
{
	protected readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected HostTest()
	{
		ScoreManagerKeeper.score = 0;
		SliderKeeper.coin = 0;
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Input.touches = new Touch[0];
		Application.platform = RuntimePlatform.WindowsEditor;
		Host.Scenes.Clear();
		Host.Scenes.Add("Test");
		SceneManager.LoadScene(0);
		Console.SetOut(output);
	}

	public void Dispose() => Console.SetOut(console);
}
