/*
 * Each test calls Play first, because prefs, the interstitial count, the activity indicator flag
 * and the time scale are static and outlive a test, while opening a level empties only the scene
 * and pending invokes. The tests then drive the level through Level's moves and check what the
 * scene shows: enemy counts, spawn points, train and light, saved clears, the completion screen
 * and its buttons, and the overlay's fade.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays the example's level through the engine stand-in. The engine's state is static, and the
/// tests of one class never run at once, so they all stay in this one.
/// </summary>
public class LevelTests {

	static void Play (int index) {
		PlayerPrefs.DeleteAll();
		AdmobIntestritial_JavaScript.interstitials = 0;
		Handheld.activityIndicatorStarted = false;
		Time.timeScale = 1;
		Level.Open(index);
	}

	/// <summary>
	/// Entering cube turns the tracker on and Shoot removes every enemy. The three seconds cover
	/// the two before the clear is saved plus the one before the screen appears.
	/// </summary>
	static void ClearLevel () {
		Level.Enter("cube");
		Level.Shoot();
		Level.Wait(3);
	}

	/// <summary>
	/// Counts active Enemy2 objects only; prefabs are out of the scene, so they never count.
	/// </summary>
	static int Enemies () { return GameObject.FindGameObjectsWithTag("Enemy2").Length; }

	static void AssertSpawned (string prefab, string point) {
		Assert.Equal(GameObject.Find("Enemy_Origin_pt" + point).transform.position, GameObject.Find(prefab + "(Clone)").transform.position);
	}

	[Fact]
	public void TriggerZonesSpawnTheirGroupsAndSwitchTrainAndLight () {
		Play(2);
		Level.Enter("nowhere");
		// These are the three standing enemies from the build; an unknown tag spawns nothing.
		Assert.Equal(3, Enemies());
		Assert.False(Level.tracker.enabled);
		Assert.False(Level.player.train.activeSelf);
		Assert.True(Level.player.lght.enabled);

		Level.Enter("cube");
		// Three standing enemies plus the four clones that cube spawns.
		Assert.Equal(7, Enemies());
		AssertSpawned("enemy1", "1");
		AssertSpawned("enemy2", "2");
		AssertSpawned("enemy3_3", "3_3");
		AssertSpawned("enemy3_1", "3_1");
		Assert.True(Level.tracker.enabled);

		Level.Enter("cube3");
		AssertSpawned("enemy3_4", "3_4");
		Level.Enter("cube6");
		Assert.True(Level.player.train.activeSelf);
		Level.Enter("cube8_1");
		Assert.False(Level.player.lght.enabled);
		Level.Enter("cube9_1");
		Assert.True(Level.player.lght.enabled);
	}

	[Fact]
	public void TrainSpawnZoneSpawnsForTheTrainOnly () {
		Play(2);
		Assert.False(Level.RunTrain());
		GameObject walker = new GameObject("Walker");
		walker.tag = "Player";
		// A collider tagged Player entering the spawn zone adds no enemies, unlike the train's
		// collider below.
		Level.trainSpawn.gameObject.SendMessage("OnTriggerEnter", walker.AddComponent<Collider>());
		Assert.Equal(3, Enemies());

		Level.Enter("cube6");
		Assert.True(Level.RunTrain());
		AssertSpawned("enemy3", "3");
		AssertSpawned("enemy4", "4");
		AssertSpawned("enemy5", "5");
	}

	[Fact]
	public void TrainClearZoneDeactivatesItsEnemiesAndTheTrackerDropsThem () {
		Play(2);
		Level.Enter("cube6");
		Level.Enter("cube");
		Level.RunTrain();
		// One frame lets the behaviours' Update pass run before the tracker's list is checked.
		Engine.Frame(Level.frame);
		GameObject[] standing = { Level.trainClear.enemyLeft, Level.trainClear.enemyLeft1, Level.trainClear.enemyLeft2 };
		Assert.All(standing, enemy => Assert.False(enemy.activeSelf));
		Assert.Equal(13, enemylength.enemycount);
		Assert.Empty(Level.tracker.enemy.Intersect(standing));
	}

	[Fact]
	public void TrackerSavesTheClearedLevelThenShowsTheCompletionScreenOnce () {
		Play(2);
		Level.Shoot();
		// With the tracker still off, even four seconds save nothing and keep time running.
		Level.Wait(4);
		Assert.Empty(Level.Cleared());
		Assert.Equal(1, Time.timeScale);

		Level.Enter("cube");
		Level.Shoot();
		Level.Wait(2);
		Assert.Equal(new[] { "level1" }, Level.Cleared());
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(GUI.drawn);
		Level.Wait(1);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { Level.tracker.levelComplete }, GUI.drawn);
		Assert.False(Level.tracker.ManagerScript.enabled);
		Level.Wait(5);
		Assert.Equal(1, AdmobIntestritial_JavaScript.interstitials);

		Play(0);
		ClearLevel();
		Assert.Equal(new[] { Level.tracker.levelComplete }, GUI.drawn);
		// Cleared reads only the level1 to level4 keys, so after clearing build 0 it still finds
		// none.
		Assert.Empty(Level.Cleared());
	}

	[Fact]
	public void CompletionScreenButtonsLoadMenuRetryAndNext () {
		Play(2);
		ClearLevel();
		enemylength screen = Level.tracker;
		// A tap outside every button loads nothing, so Click returns false and the same tracker
		// keeps drawing the screen.
		Level.Click(10, 10);
		Assert.Same(screen, Level.tracker);
		Assert.Equal(new[] { screen.levelComplete }, GUI.drawn);

		Level.Click(500, 240);
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(Handheld.activityIndicatorStarted);
		Assert.Equal(AndroidActivityIndicatorStyle.Large, Handheld.activityIndicatorStyle);
		// Play cleared SoundOn, so no click sound is expected until it is set to True below.
		Assert.Empty(screen.audio.played);

		ClearLevel();
		screen = Level.tracker;
		Level.Click(500, 350);
		Assert.Equal(0, Application.loadedLevel);
		Assert.NotSame(screen, Level.tracker);
		Assert.False(enemylength.pass);
		Assert.Empty(screen.audio.played);

		PlayerPrefs.SetString("SoundOn", "True");
		ClearLevel();
		screen = Level.tracker;
		Level.Click(500, 460);
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(screen.ManagerScript.enabled);
		Assert.Equal(new[] { screen.buttonClick }, screen.audio.played);
	}

	[Fact]
	public void OverlayFitsTheScreenAndPulses () {
		Play(2);
		Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), Level.overlay.tex.pixelInset);
		Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), Level.overlay.tex2.pixelInset);
		Assert.Equal(0.995f, Level.overlay.tex2.color.a, 4);
		// Wait rounds seconds over frame, so 199/60 s is exactly 199 frames.
		Level.Wait(199 / 60f);
		Assert.Equal(0, Level.overlay.tex2.color.a, 2);
		Level.Wait(201 / 60f);
		Assert.Equal(1, Level.overlay.tex2.color.a, 2);
		Level.Wait(10 / 60f);
		Assert.Equal(0.955f, Level.overlay.tex2.color.a, 3);

		Level.overlay.fadeIn();
		Assert.Equal(0.5f, Level.overlay.tex.color.a);
	}
}
