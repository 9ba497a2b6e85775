using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// A level's scene, built in code as its scene file would hold it (one layout serves every build
/// index), and the moves a player makes in it.
/// </summary>
public static class Level {

	public const float frame = 1 / 60f;

	public static enemyactive1 player;
	public static enemyactive2 trainSpawn;
	public static enemydeactivation1 trainClear;
	public static enemylength tracker;
	public static fade overlay;
	static Collider trainCollider;

	/// <summary>Loads the level at that build index and plays its first frame.</summary>
	public static void Open (int index) {
		Engine.buildScene = Build;
		Application.LoadLevel(index);
		Engine.Frame(frame);
	}

	static void Build () {
		player = new GameObject("Player").AddComponent<enemyactive1>();
		int point = 0;
		foreach (FieldInfo field in typeof(enemyactive1).GetFields())
			if (field.FieldType == typeof(GameObject) && field.Name.StartsWith("enemy")) {
				field.SetValue(player, Engine.Prefab(field.Name, "Enemy2"));
				new GameObject("Enemy_Origin_pt" + field.Name.Substring(5)).transform.position = new Vector3(point++, 0, 10);
			}

		player.train = new GameObject("Train");
		player.train.tag = "train";
		trainCollider = player.train.AddComponent<Collider>();
		player.lght = new GameObject("Light").AddComponent<Light>();

		trainSpawn = new GameObject("TrainSpawnZone").AddComponent<enemyactive2>();
		trainSpawn.enemy3 = player.enemy3;
		trainSpawn.enemy4 = player.enemy4;
		trainSpawn.enemy5 = player.enemy5;

		trainClear = new GameObject("TrainClearZone").AddComponent<enemydeactivation1>();
		trainClear.enemyLeft = StandingEnemy("EnemyLeft");
		trainClear.enemyLeft1 = StandingEnemy("EnemyLeft1");
		trainClear.enemyLeft2 = StandingEnemy("EnemyLeft2");

		GameObject tracking = new GameObject("Tracker");
		tracking.AddComponent<AudioSource>();
		tracker = tracking.AddComponent<enemylength>();
		tracker.ManagerScript = tracking.AddComponent<GameManager>();
		tracker.X = tracking.AddComponent<AdmobIntestritial_JavaScript>();
		tracker.guiSkin = new GUISkin();
		tracker.guiSkin.customStyles = new GUIStyle[22];
		for (int i = 0; i < 22; i++)
			tracker.guiSkin.customStyles[i] = new GUIStyle();
		tracker.buttonClick = new AudioClip { name = "click" };
		tracker.levelComplete = new Texture { name = "levelComplete" };
		player.enemy = tracker;

		GameObject overlaying = new GameObject("Overlay");
		overlay = overlaying.AddComponent<fade>();
		overlay.fadeOutTexture = new Texture[0];
		overlay.tex = overlaying.AddComponent<GUITexture>();
		overlay.tex2 = overlaying.AddComponent<GUITexture>();
		overlay.tex.color = overlay.tex2.color = new Color(1, 1, 1, 1);
	}

	static GameObject StandingEnemy (string name) {
		GameObject enemy = new GameObject(name);
		enemy.tag = "Enemy2";
		return enemy;
	}

	/// <summary>Frames of 1/60 s for that long.</summary>
	public static void Wait (float seconds) {
		for (int i = 0; i < System.Math.Round(seconds / frame); i++)
			Engine.Frame(frame);
	}

	/// <summary>A tap at that screen point, then one frame; a level it loads plays its first frame too.</summary>
	public static bool Click (float x, float y) {
		enemyactive1 before = player;
		Engine.Tap(x, y);
		Engine.Frame(frame);
		if (player == before)
			return false;
		Engine.Frame(frame);
		return true;
	}

	/// <summary>The levels saved as cleared: those of level1cleared … level4cleared that are "true".</summary>
	public static string[] Cleared () {
		return new[] { 1, 2, 3, 4 }.Where(n => PlayerPrefs.GetString("level" + n + "cleared") == "true").Select(n => "level" + n).ToArray();
	}

	/// <summary>The player walks into a trigger zone with that tag.</summary>
	public static void Enter (string tag) {
		GameObject zone = new GameObject("Zone " + tag);
		zone.tag = tag;
		player.gameObject.SendMessage("OnTriggerEnter", zone.AddComponent<Collider>());
	}

	/// <summary>The train runs through its spawn zone, then its clear zone; a hidden train does not run.</summary>
	public static bool RunTrain () {
		if (!player.train.activeSelf)
			return false;
		trainSpawn.gameObject.SendMessage("OnTriggerEnter", trainCollider);
		trainClear.gameObject.SendMessage("OnTriggerEnter", trainCollider);
		return true;
	}

	/// <summary>The player's weapon, whose scripts this project does not hold: every live enemy goes.</summary>
	public static void Shoot () {
		foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy2"))
			enemy.SetActive(false);
	}
}
