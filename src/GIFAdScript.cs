/*
 * Opens the address in AdLink when LinkClicked is called.
 */
using UnityEngine;

public class GIFAdScript : MonoBehaviour {

	public string AdLink;

	public void LinkClicked(){
		Application.OpenURL (AdLink);
	}
}
