/*
 * Raises the saved Level preference to at least 4 on start and logs the value read.
 */
using UnityEngine;

public class level_control4 : MonoBehaviour {

	private int set_it;
	void Start () {
		set_it = PlayerPrefs.GetInt ("Level");
		if (set_it < 4)
			PlayerPrefs.SetInt ("Level", 4);
				// Runs whether or not the if fired, and logs the old value: a saved 2 logs 2
				// though 4 is stored.
				print ("Set_it has : " + set_it);
	}
	
	void Update () {
	
	}
}
