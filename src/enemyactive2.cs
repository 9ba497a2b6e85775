/*
 * When a collider tagged train enters this trigger, logs "true" and clones three prefabs at
 * Enemy_Origin_pt3, pt4 and pt5. These are the origin names that enemyactive1 uses for its cube1
 * batch.
 */
using UnityEngine;

public class enemyactive2 : MonoBehaviour {


	public GameObject enemyLeft;
	public GameObject enemy3;
	public GameObject enemy4;
	public GameObject enemy5;

	private GameObject enemyIns3;
	private GameObject enemyIns4;
	private GameObject enemyIns5;

	void Start () {

	}
	void Update () {
	
	}


	void OnTriggerEnter (Collider box) {

		if (box.gameObject.tag == "train")
		{
				
			print("true");

			enemyIns3 = Instantiate (enemy3, GameObject.Find("Enemy_Origin_pt3").transform.position, Quaternion.identity) as GameObject;
			enemyIns4 = Instantiate (enemy4, GameObject.Find("Enemy_Origin_pt4").transform.position, Quaternion.identity) as GameObject;
			enemyIns5 = Instantiate (enemy5, GameObject.Find("Enemy_Origin_pt5").transform.position, Quaternion.identity) as GameObject;
			
		
			
		}
		

		
		
		
		
	}


}
