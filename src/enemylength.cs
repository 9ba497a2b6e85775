/*
 * Counts live enemies every frame and, once none remain, marks the level cleared, pauses the game
 * and shows a level-complete screen. Update counts active objects tagged Enemy2. At zero it stores
 * a cleared flag and schedules delay for three seconds later; delay freezes time and sets the
 * static pass flag. OnGUI draws the overlay and its three buttons while pass is set.
 */
using UnityEngine;
using System.Collections;

public class enemylength : MonoBehaviour {

	public GameObject[] enemy;


	public static  int enemycount;


	public static bool track;
	public GUISkin guiSkin;
	public AudioClip buttonClick;
	/// <summary>
	/// Refreshed on each OnGUI call so the button rectangles follow the current screen size.
	/// </summary>
	float SW = Screen.width, SH = Screen.height;
	public Texture levelComplete;
	public int counter=0;
	public static bool pass;
	public AdmobIntestritial_JavaScript X;
	public GameManager ManagerScript;

	public  bool isClearAds = true;

	void Start () {

				ManagerScript.enabled = true;
				// Static fields and Time.timeScale survive a scene load, so they are reset here.
				// Otherwise the pause and overlay set by delay would carry into a reloaded or next
				// level.
				pass = false;
				Time.timeScale = 1;


				track = false;
				enemy  = GameObject.FindGameObjectsWithTag("Enemy2");

	}
	

	void Update () {



				enemy  = GameObject.FindGameObjectsWithTag("Enemy2");
				enemycount = enemy.Length;
		
				
				// While the count stays at zero, each frame queues another Invoke of delay, and
				// delay cancels the rest. Example: with loadedLevel 3, the key level2cleared is
				// stored.
				if (enemycount <= 0)
				{

			  		 if (Application.loadedLevel == 2)
				 	 	PlayerPrefs.SetString("level1cleared","true");
					if (Application.loadedLevel == 3)
						PlayerPrefs.SetString("level2cleared","true");
					if (Application.loadedLevel == 4)
						PlayerPrefs.SetString("level3cleared","true");
					if (Application.loadedLevel == 5)
						PlayerPrefs.SetString("level4cleared","true");
						
					Invoke ("delay", 3);
					if (counter == 0)
						{track = true;counter = 1;}
					

					
				}
		
		






	}




	void OnGUI () {

		SW = Screen.width;
		SH = Screen.height;

		GUI.skin = guiSkin;



		if(pass)
		{				
      ManagerScript.enabled = false;
					GUI.DrawTexture(new Rect(0,0,SW,SH), levelComplete);

					
			// At 1920x1080 this button spans x from 729.6 to 1209.6 and y from 345.6 to 486. All
			// three buttons share x and width, and each sits 0.15 of the screen height below the
			// one before.
			if ( GUI.Button(new Rect(SW*0.38f,SH*0.32f,SW*0.25f,SH*0.13f),"",guiSkin.customStyles[12]) )
			{																			
				AudioListener.volume = 1;
				if(PlayerPrefs.GetString("SoundOn") == "True") 
					audio.PlayOneShot(buttonClick);
				
			
				
				StartCoroutine(Load());
				Application.LoadLevel(0);
			}


		
			
			if ( GUI.Button(new Rect(SW*0.38f,SH*0.47f,SW*0.25f,SH*0.13f),"",guiSkin.customStyles[21]) )
			{	
				if(PlayerPrefs.GetString("SoundOn") == "True") 
					audio.PlayOneShot(buttonClick);
				
				
				pass = false;
				Application.LoadLevel(Application.loadedLevel);
				AudioListener.volume = 1;
			}
					
		 	if ( GUI.Button(new Rect(SW*0.38f,SH*0.62f,SW*0.25f,SH*0.13f),"",guiSkin.customStyles[20]) )
			{
				AudioListener.volume = 1;
				if(PlayerPrefs.GetString("SoundOn") == "True") 
					audio.PlayOneShot(buttonClick);

		 		 ManagerScript.enabled = true;

				StartCoroutine(Load());
				
				Application.LoadLevel(Application.loadedLevel+1);
			}
		
		}
		
	}

		


 	public void delay () 
		{
			Time.timeScale = 0;
			pass = true;


					// isClearAds limits the interstitial to one showing per instance of this
					// component.
					if (isClearAds) {
							AdmobIntestritial_JavaScript.showInterstitial ();
							isClearAds = false;
						}

				CancelInvoke("delay");

		}




 public IEnumerator Load () {
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();		
		yield return new WaitForSeconds(0);
 }
	




}
