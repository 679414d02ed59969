/*
 * Raises the saved Level preference to at least 14 on start.
 */
using UnityEngine;

public class level_control12 : MonoBehaviour {
		private int set_it;
		void Start () {
		set_it = PlayerPrefs.GetInt ("Level");
				// A missing key reads as 0, so it becomes 14.
				if (set_it < 14)
						PlayerPrefs.SetInt ("Level", 14);
	}		


}
