/*
 * Plays each level through Program.Load and Shoot, then checks the boxes, the right and wrong
 * panels, the time scale, the score, the saved high score and the printed ad line. Levels turns
 * the Words table into theory rows, and Play and Boxes are shared by every test. Each test starts
 * from HostTest's reset, so the score, the coins and PlayerPrefs begin at zero.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Levels built and played through the example's code, as their scenes would be.
/// </summary>
public class LevelTests : HostTest
{
	// Each level, its missing letters and its points.
	const string Words = "3 OX 100, 4 AN 150, 5 LY 200, 6 OT 250, 7 LN 350, 8 FRG 400, 9 LAM 450, 20 UK 1050, "
		+ "21 DE 1100, 22 SL 1150, 23 CRB 1200, 24 HRE 1250, 25 KUK 1300, 26 COR 1350, 27 HPO 1400, 28 MUE 1450, "
		+ "29 TER 1500, 30 ERO 1550, 31 SNI 1600, 32 ZRA 1650, 33 WHL 1700, 34 SIE 1750, 35 FAO 1800, 36 AML 1850, "
		+ "37 EAL 1900, 38 HLA 1950, 39 GEK 2000, 40 OSE 2050, 41 OY 2100, 42 UA 2150, 43 PNA 2200, 44 KAA 2250, "
		+ "45 PRO 2300, 46 ABT 2350, 47 LIA 2400, 48 OEY 2450, 49 AON 2500, 50 LTH 2550, 51 HEH 2550, 52 CUA 2600, "
		+ "53 AFH 2650, 54 COA 2700, 55 HEN 2750, 56 ERA 2800, 57 OTIH 2850, 58 OSA 2900, 59 VLUE 2950, 60 LMS 3000, "
		+ "61 UAL 3050, 62 COU 3100, 63 ELA 3150, 64 OGA 3200, 65 EAO 3250, 66 IGO 3300, 67 EGU 3350, 68 OAE 3400, "
		+ "69 ACO 3450, 70 RHO 3500, 71 EAO 3550, 72 AELO 3600, 73 ATEA 3650, 74 LAYU 3700, 75 UREL 3750, 76 EAOR 3800, "
		+ "77 AUHN 3850, 78 ELPA 3900, 79 IUAA 3950, 80 ORLA 4000, 81 OLHN 4050, 82 LANO 4100, 83 RAE 4150, 84 AER 4200, "
		+ "85 AROO 4250, 86 OROE 4300, 87 UERLY 4350, 88 RAOLY 4400, 89 ROILE 4450, 90 EAUR 4500, 91 ORFSH 4550, "
		+ "92 LBEST 4600, 93 ELYS 4600, 94 LAYR 4600, 95 C 4650, 96 ALRU 4700, 97 HMAZE 4750, 98 APREA 4800, 99 AAER 4850";

	/// <summary>
	/// Splits the table on ", " and then on a space, so "3 OX 100" becomes the row {3, "OX", 100f}:
	/// level number, letters, points.
	/// </summary>
	public static IEnumerable<object[]> Levels() => Words.Split(", ").Select(level => level.Split(' '))
		.Select(level => new object[] { int.Parse(level[0]), level[1], float.Parse(level[2]) });

	/// <summary>
	/// Loads the level with one box per letter, then shoots the letters in order as one-character
	/// strings.
	/// </summary>
	static Program Play(int level, string word)
	{
		Program game = Program.Load(level, word.Length);
		foreach (char letter in word)
		{
			game.Shoot(letter.ToString());
		}
		return game;
	}

	/// <summary>
	/// Reads each box's Text; a box nothing was shot into reads null, as
	/// ShotWithoutLetterOrFreeBoxFillsNothing asserts.
	/// </summary>
	static IEnumerable<string> Boxes(Program game) => game.txtBox.Select(box => box.GetComponent<Text>().text);

	[Theory]
	[MemberData(nameof(Levels))]
	public void EveryLevelAnsweredRight(int level, string word, float points)
	{
		Program game = Play(level, word);

		// Every row but level 95 expects a 50-point bonus on the score and the shown count but not
		// on the saved high score. For level 3, the score should be 150 and the highscore 100.
		float bonus = level == 95 ? 0 : 50;
		Assert.Equal(word.Select(letter => letter.ToString()), Boxes(game));
		Assert.True(game.right.activeSelf);
		Assert.False(game.wrong.activeSelf);
		Assert.False(game.tank.activeSelf);
		// A right answer is expected to freeze the game with a time scale of 0.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(points + bonus, ScoreManagerKeeper.score);
		Assert.Equal((points + bonus).ToString("F0"), game.ScoreCount.text);
		Assert.Equal(points, PlayerPrefs.GetFloat("highscore"));
		// The ad line shows up here because HostTest sends Console output into this writer.
		Assert.Contains("Interstitial ad shown", output.ToString());
	}

	[Theory]
	[InlineData(7, "LX", false)]
	[InlineData(3, "OA", true)]
	[InlineData(85, "AROX", true)]
	public void WrongWordShowsWrongAndKeepsTheScore(int level, string word, bool ad)
	{
		Program game = Play(level, word);
		// Runs five frames of 0.02 seconds so that any per-frame work after the wrong answer has
		// run before the checks.
		for (int frame = 0; frame < 5; frame++)
		{
			Host.Frame(0.02f);
		}

		Assert.True(game.wrong.activeSelf);
		Assert.False(game.right.activeSelf);
		Assert.False(game.tank.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, ScoreManagerKeeper.score);
		Assert.Equal(0, PlayerPrefs.GetFloat("highscore"));
		// Splitting on the ad text gives one more piece than the number of times it was printed.
		// Level 7 expects no ad, and levels 3 and 85 expect one each.
		Assert.Equal(ad ? 1 : 0, output.ToString().Split("Interstitial ad shown").Length - 1);
	}

	[Theory]
	[InlineData(3)]
	[InlineData(7)]
	public void LevelButtons(int level)
	{
		Program game = Program.Load(level, 2);
		game.controller.SendMessage("pause", null);
		Assert.Equal(0, Time.timeScale);
		Assert.True(game.puasepanel.activeSelf);
		Assert.False(game.tank.activeSelf);

		game.controller.SendMessage("resume", null);
		Assert.Equal(1, Time.timeScale);
		Assert.False(game.puasepanel.activeSelf);
		Assert.True(game.tank.activeSelf);

		// Each button gets a freshly loaded level, because a scene load is expected to destroy the
		// controller. Restart reloads this level's scene, next goes to the scene numbered level +
		// 1, and mainmenue goes to Mainmenue.
		AssertLoads(level, "restart", "AnimalFIre" + level);
		AssertLoads(level, "next", "AnimalFIre" + (level + 1));
		AssertLoads(level, "mainmenue", "Mainmenue");
	}

	static void AssertLoads(int level, string button, string scene)
	{
		Program game = Program.Load(level, 2);
		game.controller.SendMessage(button, null);
		Assert.Equal(scene, SceneManager.GetActiveScene().name);
		// Unity's == treats a destroyed object as null, so this passes only if the button really
		// replaced the scene.
		Assert.True(game.controller == null, button + " loaded no scene");
	}

	[Fact]
	public void ShotWithoutLetterOrFreeBoxFillsNothing()
	{
		Program game = Program.Load(7, 2);
		// A GameObject carries no letter, so both boxes stay null. Then L and N fill the two
		// boxes, and X finds no free box. The score of 400 is level 7's 350 points plus the 50
		// bonus.
		game.Shoot(new GameObject("stone"));
		Assert.Equal(new string[] { null, null }, Boxes(game));

		game.Shoot("L");
		game.Shoot("N");
		game.Shoot("X");
		Assert.Equal(new[] { "L", "N" }, Boxes(game));
		Assert.Equal(400, ScoreManagerKeeper.score);
	}
}
