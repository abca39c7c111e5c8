/*
 * Loads the scene named MainTestScene as soon as this component starts.
 */
using UnityEngine;

public class TestEntry : MonoBehaviour 
{
	void Start () 
	{
		Application.LoadLevel("MainTestScene");
	}
}
