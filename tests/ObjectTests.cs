/*
 * Tests the scripts that sit beside the level controller: menu and continue buttons, the countdown
 * and sound toggles, touch-driven tank and slider movement, coin pickup, trigger and collision
 * destruction, ground placement and text loading. Each object is built by hand, with its public
 * fields assigned the way a scene would assign them, and Host.Frame runs the frame work. Touch
 * replaces Input.touches and then runs one frame, so the scripts see exactly one finger in that
 * phase.
 */
using System.IO;
using DigitalRuby.BowAndArrow;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The scripts beside the levels, on objects built as a scene would build them.
/// </summary>
public class ObjectTests : HostTest
{
	static void Touch(TouchPhase phase, float x)
	{
		// The whole touch list is replaced each call, so earlier phases never linger; only x
		// varies and y stays at 0.
		Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, 0) } };
		Host.Frame(0.02f);
	}

	[Fact]
	public void MenuKeepsThePlaceAndContinueReturnsToIt()
	{
		Program.Load(7, 2);
		// The menu button is expected to save the current build index, 7, under SavedScene and
		// load index 0; Continuescene reads the index back and loads it.
		new GameObject("menu button").AddComponent<tomenue>().LoadMainMenue();
		Assert.Equal(7, PlayerPrefs.GetInt("SavedScene"));
		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);

		new GameObject("continue button").AddComponent<Continuescene>().ContinueGame();
		Assert.Equal(7, SceneManager.GetActiveScene().buildIndex);
	}

	[Fact]
	public void ContinueWithNothingSavedLoadsNothing()
	{
		Program.Load(7, 2);
		GameObject button = new GameObject("continue button");
		// HostTest cleared PlayerPrefs, so nothing is saved. Staying on scene 7 with the button
		// still alive shows that no scene was loaded.
		button.AddComponent<Continuescene>().ContinueGame();
		Assert.Equal(7, SceneManager.GetActiveScene().buildIndex);
		Assert.True(button != null);
	}

	[Fact]
	public void CountdownRunsInGameTimeAndFailsAtZero()
	{
		GameObject clock = new GameObject("timer");
		timer countdown = clock.AddComponent<timer>();
		countdown.countdowntext = clock.AddComponent<Text>();
		countdown.faildd = new GameObject("faildd");
		countdown.tank = new GameObject("tank");
		// One one-second frame shows 20, and two more show 19. After the time scale is set to 0,
		// two frames only move it to 18.
		Host.Frame(1);
		Assert.Equal("20", countdown.countdowntext.text);
		Assert.False(countdown.faildd.activeSelf);

		Host.Frame(1);
		Host.Frame(1);
		Assert.Equal("19", countdown.countdowntext.text);

		Time.timeScale = 0;
		Host.Frame(1);
		Host.Frame(1);
		Assert.Equal("18", countdown.countdowntext.text);

		Time.timeScale = 1;
		int frames = 0;
		// The 30-frame cap ends the loop even if the failure panel never appears.
		while (!countdown.faildd.activeSelf && frames < 30)
		{
			Host.Frame(1);
			frames++;
		}
		// With time back at 1, 19 more one-second frames reach 0. At that point the failure panel
		// shows, time freezes and the tank is hidden.
		Assert.Equal(19, frames);
		Assert.Equal("0", countdown.countdowntext.text);
		Assert.Equal(0, Time.timeScale);
		Assert.False(countdown.tank.activeSelf);
	}

	[Fact]
	public void SoundOffAndOn()
	{
		// The sound toggles live on timer and set AudioListener.volume to 0 or 1.
		timer sound = new GameObject("sound").AddComponent<timer>();
		sound.soundoff();
		Assert.Equal(0, AudioListener.volume);
		sound.soundon();
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void TankFollowsTheFingerWithinItsBounds()
	{
		Screen.width = 1070;
		Transform tank = new GameObject("tank").AddComponent<Done_PlayerController>().transform;
		tank.position = new Vector3(5, -4, 0);
		// A frame with no touches leaves the tank where it was placed.
		Host.Frame(0.02f);
		Assert.Equal(5, tank.position.x);

		Touch(TouchPhase.Began, 100);
		// At a screen width of 1070, a 200-pixel drag from 100 to 300 should move the tank 2
		// units, from 5 to 7, without changing y.
		Touch(TouchPhase.Moved, 300);
		Assert.Equal(7, tank.position.x, 3);
		Assert.Equal(-4, tank.position.y);

		// Large drags either way are clamped, with x held between 0.5 and 10.5.
		Touch(TouchPhase.Moved, 2000);
		Assert.Equal(10.5f, tank.position.x);
		Touch(TouchPhase.Moved, 0);
		Assert.Equal(0.5f, tank.position.x);
	}

	[Fact]
	public void CoinsAreCountedAndSavedOtherTagsIgnored()
	{
		SliderKeeper slider = new GameObject("slider").AddComponent<SliderKeeper>();
		GameObject coin = new GameObject("coin") { tag = "coin" };
		GameObject stone = new GameObject("stone");
		// A coin-tagged collider is destroyed, adds 1 to the static count and saves it under
		// Coins; an untagged stone is left alone.
		slider.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(coin));
		slider.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(stone));
		Assert.True(coin == null);
		Assert.True(stone != null);
		Assert.Equal(1, SliderKeeper.coin);
		Assert.Equal(1, PlayerPrefs.GetInt("Coins"));

		Time.timeScale = 0;
		// GamePlay restarts time from a paused scale of 0.
		slider.GamePlay();
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void SliderMovesOnAndroidOnlyWithinItsBounds()
	{
		Screen.width = 800;
		Transform slider = new GameObject("slider").AddComponent<SliderKeeper>().transform;
		Touch(TouchPhase.Began, 100);
		// On the WindowsEditor platform set by HostTest, the drag moves nothing.
		Touch(TouchPhase.Moved, 300);
		Assert.Equal(0, slider.position.x);

		Application.platform = RuntimePlatform.Android;
		Touch(TouchPhase.Began, 100);
		Touch(TouchPhase.Moved, 300);
		// On Android at width 800, the same 200-pixel drag moves 2 units.
		Assert.Equal(2, slider.position.x, 3);
		Touch(TouchPhase.Moved, 3000);
		Assert.Equal(20f, slider.position.x);
		// A new Began at 3500 restarts the drag from there, so moving to 0 pulls far left and is
		// clamped at -12, just as 3000 was clamped at 20.
		Touch(TouchPhase.Began, 3500);
		Touch(TouchPhase.Moved, 0);
		Assert.Equal(-12f, slider.position.x);
	}

	[Fact]
	public void DestShotDestroysTargetOtherTagsDoNot()
	{
		GameObject target = new GameObject("target");
		target.AddComponent<destroy1>();
		GameObject stone = new GameObject("stone");
		// A collider without the dest tag leaves both objects in place.
		target.SendMessage("OnTriggerEnter2D", stone.AddComponent<Collider2D>());
		Assert.True(target != null && stone != null);

		GameObject shot = new GameObject("shot") { tag = "dest" };
		// A dest-tagged collider destroys both the target and the shot.
		target.SendMessage("OnTriggerEnter2D", shot.AddComponent<Collider2D>());
		Assert.True(target == null);
		Assert.True(shot == null);
	}

	[Fact]
	public void GroundSitsBelowTheCameraAndCollidersAreDestroyed()
	{
		Screen.width = 800;
		Screen.height = 400;
		Camera camera = new GameObject("camera").AddComponent<Camera>();
		camera.orthographicSize = 5;
		camera.transform.position = new Vector3(2, 3, -10);
		BowDemoScript bow = new GameObject("bow").AddComponent<BowDemoScript>();
		bow.Ground = new GameObject("ground");
		Host.Frame(0.02f);
		Vector3 ground = bow.Ground.transform.position;
		// With an orthographic size of 5 on an 800 by 400 screen and the camera at (2, 3, -10),
		// the ground takes the camera's x and z and a y of -12.
		Assert.Equal((2f, -12f, -10f), (ground.x, ground.y, ground.z));

		GameObject arrow = new GameObject("arrow");
		// The arrow is untagged, yet the collision still destroys it.
		bow.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(arrow));
		Assert.True(arrow == null);
	}

	static TextMesh Board(int[] rows)
	{
		GameObject board = new GameObject("board");
		// Adds the Renderer before loaddata, and relies on a TextMesh being on the board once
		// loaddata is added.
		board.AddComponent<Renderer>();
		loaddata data = board.AddComponent<loaddata>();
		data.Filename = "animals";
		data.rowstoreadfrom = rows;
		return board.GetComponent<TextMesh>();
	}

	[Fact]
	public void TextShowsChosenRowsOnlyWhileADestIsInside()
	{
		Directory.CreateDirectory("Resources/TextFiles");
		// Filename "animals" is read from this file under Resources/TextFiles.
		File.WriteAllText("Resources/TextFiles/animals.txt", "cat\ndog\nfox");
		TextMesh rows = Board(new[] { 2, 0 }), all = Board(new int[0]), negative = Board(new[] { -1, 1 });
		Host.Frame(0.02f);
		// Listed rows come out in the order given, each followed by a newline. An empty list, or
		// one holding a negative index, shows the whole file unchanged.
		Assert.Equal("fox\ncat\n", rows.text);
		Assert.Equal("cat\ndog\nfox", all.text);
		Assert.Equal("cat\ndog\nfox", negative.text);

		Renderer renderer = rows.GetComponent<Renderer>();
		// The text starts hidden. Only a dest-tagged collider shows it, and its exit hides it
		// again; each change is checked after a frame.
		Assert.False(renderer.enabled);
		Collider shot = new GameObject("shot") { tag = "dest" }.AddComponent<Collider>();
		rows.gameObject.SendMessage("OnTriggerEnter", new GameObject("stone").AddComponent<Collider>());
		Host.Frame(0.02f);
		Assert.False(renderer.enabled);
		rows.gameObject.SendMessage("OnTriggerEnter", shot);
		Host.Frame(0.02f);
		Assert.True(renderer.enabled);
		rows.gameObject.SendMessage("OnTriggerExit", shot);
		Host.Frame(0.02f);
		Assert.False(renderer.enabled);
	}
}
