/*
 * When a collider tagged train enters this trigger, logs "true" and deactivates the three assigned
 * objects. Nothing here turns them back on.
 */
using UnityEngine;

public class enemydeactivation1 : MonoBehaviour {

	public GameObject enemyLeft;
	public GameObject enemyLeft1;
	public GameObject enemyLeft2;

	void Start () {
	
	}
	
	void Update () {
	
	}



	void OnTriggerEnter (Collider box) 
	{

		if (box.gameObject.tag == "train")
		{
			

			print("true");

			enemyLeft.SetActive(false);
			enemyLeft1.SetActive(false);
			enemyLeft2.SetActive(false);
		


			
			
			
			
		}		
		
		
	}
		
		


}
