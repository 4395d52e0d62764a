/*
 * Changes scene by name; FadeToScene loads the scene at once, with no fade.
 */
using UnityEngine;

public class KJCore : KJSingleton<KJCore>
{
	public void FadeToScene(string scene)
	{
		Application.LoadLevel(scene);
	}
}
