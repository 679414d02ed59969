/*
 * Raises the saved Level preference to at least 7 on start; a saved 9 stays 9.
 */
using UnityEngine;

public class level_control7 : MonoBehaviour {
	
	
	private int set_it;
	void Start () {
		set_it = PlayerPrefs.GetInt ("Level");
		if (set_it < 7)
			PlayerPrefs.SetInt ("Level", 7);
				// Not part of the if; always logs the level as read, before any change.
				print ("Set_it has : " + set_it);
	}
	
	void Update () {
		
	}
}
