/*
 * Stretches two GUITextures over the whole screen and makes the second one pulse by stepping its
 * alpha between 0 and 1 each frame. fadeIn and fadeOut set a fade direction, and LoopTexture steps
 * an index through fadeOutTexture in a cycle.
 */
using UnityEngine;

[System.Serializable]
public class fade : MonoBehaviour {
	
	public Texture[] fadeOutTexture;
	public Texture back;
	public float fadeSpeed = 0.3f;
	private int i = 1;
	public int drawDepth = -500;
	public float waitTime = 0.5f;
	public GUITexture tex;
	public GUITexture tex2;
	private GameObject enemyIns1;
	private GameObject enemyIns2;
	private float alpha = 1;
	private int fadeDir = -1;
	private bool fadeOutBool = true;
	public void OnGUI() {
		// Set on every GUI pass, so the overlay keeps matching the current screen size.
		tex2.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
	}
	
	public void fadeIn(){
		i = 1;
		fadeDir = -1; 
		Color color = tex.color;
		color.a = 0.5f;
		tex.color = color;
	}
	
	public void fadeOut(){
			i = 1;
			fadeDir = 1;
		}
	
	public void Start () {
		tex2.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		tex.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
	}
	
	
	public void Update () {
			// fadeOutBool picks the direction and flips at 0 or 1; at 0.005 per frame a full sweep
			// takes 200 frames, so its speed depends on frame rate.
			if(fadeOutBool){
			Color color = tex2.color;
			color.a -= 0.005f;
			tex2.color = color;
			if(tex2.color.a <= 0)
				fadeOutBool = false;
		} else {
			Color color = tex2.color;
			color.a += 0.005f;
			tex2.color = color;
			if(tex2.color.a >= 1)
				fadeOutBool = true;
		}
	}
	
	public void LoopTexture(){
		if (i == 1)
		{	alpha = -1;
			fadeOut();
		}
		// With three textures, i goes 1, 2, 0, 1 and so on.
		if (i <fadeOutTexture.Length - 1)
			i++;
		else
			i=0;
		CancelInvoke("LoopTexture");
	}
	
	public void Main () {
		
	}
}
