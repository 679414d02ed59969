using UnityEngine;

public class level_control3 : MonoBehaviour {

	// Use this for initialization
	private int set_it;
	void Start () {
		
		set_it = PlayerPrefs.GetInt ("Level");
		if (set_it < 3)
			PlayerPrefs.SetInt ("Level", 3);
				// Logs the value read before raising, not the stored one.
				print ("Set_it has : " + set_it);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
