/*
 * Spawns waves of enemies along a level as trigger volumes are entered. The tag of each entering
 * collider picks a batch of prefabs, and each prefab is cloned at the position of a scene object
 * found by name. Start hides the train object, turns the light on and disables the enemylength
 * component. Most spawning branches switch that component back on, so its per-frame enemy count
 * starts only once enemies exist. A few tags also show the train or toggle the light.
 */
using UnityEngine;

public class enemyactive1 : MonoBehaviour 
	{

	/// <summary>
	/// Prefabs for the numbered spawn slots, assigned in the Inspector. Each enemyN is cloned at
	/// the object named Enemy_Origin_ptN, so a renamed field or origin object must keep the two
	/// suffixes matched.
	/// </summary>
	public GameObject enemy1;
	public GameObject enemy2;
	public GameObject enemy3;
	public GameObject enemy4;
	public GameObject enemy5;
	public GameObject enemy6;
	public GameObject enemy7;	
	public GameObject enemy8;
	public GameObject enemy9;	
	public GameObject enemy10;
	public GameObject enemy11;
	public GameObject enemy12;	
	public GameObject enemy13;
	public GameObject enemy14;
	public GameObject enemy15;
	public GameObject enemy16;
	public GameObject enemy17;
	public GameObject enemy18;
	public GameObject enemy19;	
	public GameObject enemy21;
	public GameObject enemy20;
	public GameObject enemy22;
	public GameObject enemy23;
	public GameObject enemy24;
	public GameObject enemy25;
	public GameObject enemy26;
	public GameObject enemy27;	
	public GameObject enemy28;
	public GameObject enemy29;
	public GameObject enemy30;
	public GameObject enemy31;
	public GameObject enemy32;
	public GameObject enemy33;
	public GameObject enemy34;
	public GameObject enemy35;
	public GameObject enemy36;
	public GameObject enemy37;	
	public GameObject enemy38;
	public GameObject enemy39;
	public GameObject enemy40;	
	public GameObject enemy41;
	public GameObject enemy42;
	public GameObject enemy43;
	public GameObject enemy44;
	public GameObject enemy45;
	public GameObject enemy46;
	public GameObject enemy47;
	public GameObject enemy48;
	public GameObject enemy49;
	public GameObject enemy50;
	public GameObject enemy51;
	public GameObject enemy52;

	/// <summary>
	/// Prefabs for the 3_x slots, each cloned at Enemy_Origin_pt3_x. They are spread over the cube,
	/// cube1, cube3 and cube4 branches rather than spawned together.
	/// </summary>
	public GameObject enemy3_3;
	public GameObject enemy3_1;
	public GameObject enemy3_2;
	public GameObject enemy3_4;
	public GameObject enemy3_5;
	public GameObject enemy3_6;
	public GameObject enemy3_7;


	/// <summary>
	/// Hold the newest clone made for each slot. A later spawn into the same slot replaces the
	/// reference and leaves the earlier clone in the scene.
	/// </summary>
	private GameObject enemyIns1;
	private GameObject enemyIns2;
	private GameObject enemyIns3;
	private GameObject enemyIns4;
	private GameObject enemyIns5;
	private GameObject enemyIns6;
	private GameObject enemyIns7;
	private GameObject enemyIns8;
	private GameObject enemyIns9;	
	private GameObject enemyIns10;
	private GameObject enemyIns11;
	private GameObject enemyIns12;	
	private GameObject enemyIns13;
	private GameObject enemyIns14;
	private GameObject enemyIns15;
	private GameObject enemyIns16;
	private GameObject enemyIns17;
	private GameObject enemyIns18;
	private GameObject enemyIns19;	
	private GameObject enemyIns20;
	private GameObject enemyIns21;
	private GameObject enemyIns22;
	private GameObject enemyIns23;
	private GameObject enemyIns24;
	private GameObject enemyIns25;
	private GameObject enemyIns26;
	private GameObject enemyIns27;	
	private GameObject enemyIns28;
	private GameObject enemyIns29;
	private GameObject enemyIns30;
	private GameObject enemyIns31;
	private GameObject enemyIns32;
	private GameObject enemyIns33;
	private GameObject enemyIns34;
	private GameObject enemyIns35;
	private GameObject enemyIns36;
	private GameObject enemyIns37;	
	private GameObject enemyIns38;
	private GameObject enemyIns39;
	private GameObject enemyIns40;	
	private GameObject enemyIns41;
	private GameObject enemyIns42;
	private GameObject enemyIns43;
	private GameObject enemyIns44;
	private GameObject enemyIns45;
	private GameObject enemyIns46;
	private GameObject enemyIns47;
	private GameObject enemyIns48;
	private GameObject enemyIns49;
	private GameObject enemyIns50;
	private GameObject enemyIns51;
	private GameObject enemyIns52;

	private GameObject enemyIns3_3;
	private GameObject enemyIns3_1;
	private GameObject enemyIns3_2;
	private GameObject enemyIns3_4;
	private GameObject enemyIns3_5;
	private GameObject enemyIns3_6;
	private GameObject enemyIns3_7;

	public GameObject rightEnemy1;
	public GameObject rightEnemy2;

	/// <summary>
	/// Hidden by Start and shown again only when a collider tagged cube6 enters.
	/// </summary>
	public GameObject train;

	/// <summary>
	/// Switched on by Start and by cube9_1, and off by cube8_1.
	/// </summary>
	public Light lght;

	/// <summary>
	/// Enemy counter and level-complete screen. While this component is disabled, Unity calls
	/// neither its Update nor its OnGUI, so no counting or overlay happens.
	/// </summary>
	public enemylength enemy;




	/// <summary>
	/// Sets the starting state. If enemylength counted before any wave had spawned, it could find
	/// zero Enemy2 objects and report the level as complete.
	/// </summary>
	void Start () {

		enemy.enabled=false;
		train.SetActive(false);
		lght.enabled=true;

	}
	void Update () {






	}


	/// <summary>
	/// Runs for each collider that enters this object's trigger. The tag checks are separate ifs,
	/// but a tag matches at most one branch that has a body, so one entry spawns one batch. Nothing
	/// records that a branch has fired, so a second collider with the same tag, or the same
	/// collider entering again, spawns that batch again.
	/// </summary>
	void OnTriggerEnter (Collider box) {



		if (box.gameObject.tag == "cube")
		{
			
			// Each spawn needs its origin object to exist and be active. GameObject.Find skips
			// inactive objects and returns null, and reading transform on null throws, which stops
			// the rest of this call. Quaternion.identity places clones with no rotation, whatever
			// the origin's rotation is.
			enemyIns1 = Instantiate (enemy1, GameObject.Find("Enemy_Origin_pt1").transform.position, Quaternion.identity) as GameObject;
			enemyIns2 = Instantiate (enemy2, GameObject.Find("Enemy_Origin_pt2").transform.position, Quaternion.identity) as GameObject;
			enemyIns3_3 = Instantiate (enemy3_3, GameObject.Find("Enemy_Origin_pt3_3").transform.position, Quaternion.identity) as GameObject;
			enemyIns3_1 = Instantiate (enemy3_1, GameObject.Find("Enemy_Origin_pt3_1").transform.position, Quaternion.identity) as GameObject;


			// Enabling the counter after the clones exist lets its next Update see them, provided
			// they carry the Enemy2 tag. Enabling again in later branches changes nothing.
			enemy.enabled=true;
	


		
		}

		if (box.gameObject.tag == "cube1")
		{
			
			// Here the counter is enabled before spawning. This whole method finishes before the
			// next Update, so the order of steps inside the branch has no effect.
			enemy.enabled=true;
			
			enemyIns3 = Instantiate (enemy3, GameObject.Find("Enemy_Origin_pt3").transform.position, Quaternion.identity) as GameObject;
			enemyIns4 = Instantiate (enemy4, GameObject.Find("Enemy_Origin_pt4").transform.position, Quaternion.identity) as GameObject;
			enemyIns5 = Instantiate (enemy5, GameObject.Find("Enemy_Origin_pt5").transform.position, Quaternion.identity) as GameObject;
			enemyIns3_2 = Instantiate (enemy3_2, GameObject.Find("Enemy_Origin_pt3_2").transform.position, Quaternion.identity) as GameObject;

		

			
			
			
		}

		if (box.gameObject.tag == "cube2")
		{
			

			enemyIns6 = Instantiate (enemy6, GameObject.Find("Enemy_Origin_pt6").transform.position, Quaternion.identity) as GameObject;
			enemyIns7 = Instantiate (enemy7, GameObject.Find("Enemy_Origin_pt7").transform.position, Quaternion.identity) as GameObject;
			enemyIns8 = Instantiate (enemy8, GameObject.Find("Enemy_Origin_pt8").transform.position, Quaternion.identity) as GameObject;
			enemy.enabled=true;
			
			
		}

		if (box.gameObject.tag == "cubedis3")
		{

			
		}

		if (box.gameObject.tag == "cubedis4")
		{

			
		}

		if (box.gameObject.tag == "cubedis5")
		{

			
		}


		
		// Five clones come from slots 3_4, 9, 10, 27 and 3_5, so the slots in one batch need not
		// be consecutive.
		if (box.gameObject.tag == "cube3")
		{

			enemyIns3_4 = Instantiate (enemy3_4, GameObject.Find("Enemy_Origin_pt3_4").transform.position, Quaternion.identity) as GameObject;


			enemyIns9 = Instantiate (enemy9, GameObject.Find("Enemy_Origin_pt9").transform.position, Quaternion.identity) as GameObject;
			enemyIns10 = Instantiate (enemy10, GameObject.Find("Enemy_Origin_pt10").transform.position, Quaternion.identity) as GameObject;
			


			enemyIns27 = Instantiate (enemy27, GameObject.Find("Enemy_Origin_pt27").transform.position, Quaternion.identity) as GameObject;
			enemyIns3_5 = Instantiate (enemy3_5, GameObject.Find("Enemy_Origin_pt3_5").transform.position, Quaternion.identity) as GameObject;

			enemy.enabled=true;
					
		}

		// Spawns five clones (11 to 13, 3_6 and 3_7) but leaves the enemylength component as it
		// is. Counting runs only if an earlier branch has already enabled it.
		if (box.gameObject.tag == "cube4")
		{
			enemyIns11 = Instantiate (enemy11, GameObject.Find("Enemy_Origin_pt11").transform.position, Quaternion.identity) as GameObject;
			enemyIns12 = Instantiate (enemy12, GameObject.Find("Enemy_Origin_pt12").transform.position, Quaternion.identity) as GameObject;
			enemyIns13 = Instantiate (enemy13, GameObject.Find("Enemy_Origin_pt13").transform.position, Quaternion.identity) as GameObject;
	
			enemyIns3_6 = Instantiate (enemy3_6, GameObject.Find("Enemy_Origin_pt3_6").transform.position, Quaternion.identity) as GameObject;
			enemyIns3_7 = Instantiate (enemy3_7, GameObject.Find("Enemy_Origin_pt3_7").transform.position, Quaternion.identity) as GameObject;
						
			
		}


		if (box.gameObject.tag == "cube5")
		{
			
			enemyIns14 = Instantiate (enemy14, GameObject.Find("Enemy_Origin_pt14").transform.position, Quaternion.identity) as GameObject;
			enemyIns15 = Instantiate (enemy15, GameObject.Find("Enemy_Origin_pt15").transform.position, Quaternion.identity) as GameObject;
			enemyIns16 = Instantiate (enemy16, GameObject.Find("Enemy_Origin_pt16").transform.position, Quaternion.identity) as GameObject;
			enemyIns17 = Instantiate (enemy17, GameObject.Find("Enemy_Origin_pt17").transform.position, Quaternion.identity) as GameObject;
			
			
			enemyIns26 = Instantiate (enemy26, GameObject.Find("Enemy_Origin_pt26").transform.position, Quaternion.identity) as GameObject;
			

			enemy.enabled=true;
			
			
		}


		if (box.gameObject.tag == "cube55")
		{
			

			enemyIns22 = Instantiate (enemy22, GameObject.Find("Enemy_Origin_pt22").transform.position, Quaternion.identity) as GameObject;
			enemyIns23 = Instantiate (enemy23, GameObject.Find("Enemy_Origin_pt23").transform.position, Quaternion.identity) as GameObject;
			enemyIns24 = Instantiate (enemy24, GameObject.Find("Enemy_Origin_pt24").transform.position, Quaternion.identity) as GameObject;
			enemyIns25 = Instantiate (enemy25, GameObject.Find("Enemy_Origin_pt25").transform.position, Quaternion.identity) as GameObject;
			// Slot 26 is also spawned by cube5 at the same origin. If both tags fire, two clones
			// stand at Enemy_Origin_pt26 and enemyIns26 keeps only the later one.
			enemyIns26 = Instantiate (enemy26, GameObject.Find("Enemy_Origin_pt26").transform.position, Quaternion.identity) as GameObject;
			
		}


		// The largest batch, with nine clones.
		if (box.gameObject.tag == "cube7")
		{

			enemy.enabled=true;
			
			enemyIns18 = Instantiate (enemy18, GameObject.Find("Enemy_Origin_pt18").transform.position, Quaternion.identity) as GameObject;
			enemyIns19 = Instantiate (enemy19, GameObject.Find("Enemy_Origin_pt19").transform.position, Quaternion.identity) as GameObject;
			enemyIns20 = Instantiate (enemy20, GameObject.Find("Enemy_Origin_pt20").transform.position, Quaternion.identity) as GameObject;
			enemyIns21 = Instantiate (enemy21, GameObject.Find("Enemy_Origin_pt21").transform.position, Quaternion.identity) as GameObject;
			enemyIns28 = Instantiate (enemy28, GameObject.Find("Enemy_Origin_pt28").transform.position, Quaternion.identity) as GameObject;
			enemyIns29 = Instantiate (enemy29, GameObject.Find("Enemy_Origin_pt29").transform.position, Quaternion.identity) as GameObject;
			enemyIns30 = Instantiate (enemy30, GameObject.Find("Enemy_Origin_pt30").transform.position, Quaternion.identity) as GameObject;
			enemyIns31 = Instantiate (enemy31, GameObject.Find("Enemy_Origin_pt31").transform.position, Quaternion.identity) as GameObject;
			enemyIns32 = Instantiate (enemy32, GameObject.Find("Enemy_Origin_pt32").transform.position, Quaternion.identity) as GameObject;
			
			
		}

		if (box.gameObject.tag == "cube6")
		{

			
			train.SetActive(true);

			enemyIns47 = Instantiate (enemy47, GameObject.Find("Enemy_Origin_pt47").transform.position, Quaternion.identity) as GameObject;
			enemyIns48 = Instantiate (enemy48, GameObject.Find("Enemy_Origin_pt48").transform.position, Quaternion.identity) as GameObject;
			enemyIns49 = Instantiate (enemy49, GameObject.Find("Enemy_Origin_pt49").transform.position, Quaternion.identity) as GameObject;
			

			enemyIns50 = Instantiate (enemy50, GameObject.Find("Enemy_Origin_pt50").transform.position, Quaternion.identity) as GameObject;
			enemyIns51 = Instantiate (enemy51, GameObject.Find("Enemy_Origin_pt51").transform.position, Quaternion.identity) as GameObject;
			enemyIns52 = Instantiate (enemy52, GameObject.Find("Enemy_Origin_pt52").transform.position, Quaternion.identity) as GameObject;
			
			
			
		}



		// Turns the light back on after cube8_1 has switched it off.
		if (box.gameObject.tag == "cube9_1")
		{

			lght.enabled=true;
			
			enemyIns33 = Instantiate (enemy33, GameObject.Find("Enemy_Origin_pt33").transform.position, Quaternion.identity) as GameObject;
			enemyIns34 = Instantiate (enemy34, GameObject.Find("Enemy_Origin_pt34").transform.position, Quaternion.identity) as GameObject;
			enemyIns35 = Instantiate (enemy35, GameObject.Find("Enemy_Origin_pt35").transform.position, Quaternion.identity) as GameObject;
			enemyIns36 = Instantiate (enemy36, GameObject.Find("Enemy_Origin_pt36").transform.position, Quaternion.identity) as GameObject;

		}

		// Two clones, slots 41 and 42, with the counter left as it is.
		if (box.gameObject.tag == "cube8")
		{
			

			enemyIns41 = Instantiate (enemy41, GameObject.Find("Enemy_Origin_pt41").transform.position, Quaternion.identity) as GameObject;
			enemyIns42 = Instantiate (enemy42, GameObject.Find("Enemy_Origin_pt42").transform.position, Quaternion.identity) as GameObject;
			
		}

		if (box.gameObject.tag == "cube")
		{
			}

		// Eight clones, slots 37 to 40 and 43 to 46. Slots 41 and 42 belong to cube8, and 47 to 52
		// belong to cube6.
		if (box.gameObject.tag == "cube9")
		{
			
			enemyIns37 = Instantiate (enemy37, GameObject.Find("Enemy_Origin_pt37").transform.position, Quaternion.identity) as GameObject;
			enemyIns38 = Instantiate (enemy38, GameObject.Find("Enemy_Origin_pt38").transform.position, Quaternion.identity) as GameObject;
			enemyIns39 = Instantiate (enemy39, GameObject.Find("Enemy_Origin_pt39").transform.position, Quaternion.identity) as GameObject;
			enemyIns40 = Instantiate (enemy40, GameObject.Find("Enemy_Origin_pt40").transform.position, Quaternion.identity) as GameObject;
			
			
			enemyIns43 = Instantiate (enemy43, GameObject.Find("Enemy_Origin_pt43").transform.position, Quaternion.identity) as GameObject;
			enemyIns44 = Instantiate (enemy44, GameObject.Find("Enemy_Origin_pt44").transform.position, Quaternion.identity) as GameObject;
			enemyIns45 = Instantiate (enemy45, GameObject.Find("Enemy_Origin_pt45").transform.position, Quaternion.identity) as GameObject;
			enemyIns46 = Instantiate (enemy46, GameObject.Find("Enemy_Origin_pt46").transform.position, Quaternion.identity) as GameObject;
		}

		if (box.gameObject.tag == "cube8_1")
		{

			lght.enabled=false;

			
		}


	}



}
