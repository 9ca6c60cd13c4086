using UnityEngine;

public class ProjectileTest : MonoBehaviour {
	public float power;		

	void OnGUI () {
		if (GUI.Button (new Rect (100,100,100,50),"Reset")) {
			// Reloading the current scene restores every object, including this one's speed, to
			// its starting state.
			Application.LoadLevel(Application.loadedLevel);
		}
		if (GUI.Button (new Rect (100,200,100,50),"+++")) {
			speed++;
		}
		if (GUI.Button (new Rect (100,300,100,50),"---")) {
			speed--;
		}
		speedGUI.text = "Speed : " + speed;
	}

	void Update () {
		if (Input.GetMouseButtonUp (0)) {
			power = 10;
			// Clearing isKinematic lets physics move the body with the velocity set next.
			transform.GetComponent<Rigidbody>().isKinematic = false;
			Vector3 upwards = new Vector3(1,1,0);
			// With speed 2, velocity is (1,1,0) × 10 × 2 = (20,20,0), a 45-degree launch.
			transform.GetComponent<Rigidbody>().velocity = upwards * power * speed;
		}
	}
	public GUIText speedGUI ;
	public float speed = 1;
}
