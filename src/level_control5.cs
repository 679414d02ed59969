/*
 * Raises the saved Level preference to at least 5 on start, never lowering a higher value.
 */
using UnityEngine;

public class level_control5 : MonoBehaviour {
	
	
	private int set_it;
	void Start () {
		set_it = PlayerPrefs.GetInt ("Level");
		if (set_it < 5)
			PlayerPrefs.SetInt ("Level", 5);
				// Logs the value read before any raise, so a saved 0 logs 0 while 5 is stored.
				print ("Set_it has : " + set_it);
	}
	
	void Update () {
		
	}
}
