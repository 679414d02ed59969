using UnityEngine;

public class level_control6 : MonoBehaviour {

	// Use this for initialization
	private int set_it;
	void Start () {
		set_it = PlayerPrefs.GetInt ("Level");
		if (set_it < 6)
			PlayerPrefs.SetInt ("Level", 6);
				// Prints the previous saved level; e.g. 9 stays 9, 2 becomes 6.
				print ("Set_it has : " + set_it);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
