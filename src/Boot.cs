/*
 * Startup entry: turns off multi-touch, starts the plugin session, then loads the Loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Boot : MonoBehaviour {

	void Start () {
		Input.multiTouchEnabled = false;
		IgaworksUnityAOS.IgaworksUnityPluginAOS.InitPlugin();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession();
		SceneManager.LoadScene( "Loading" );
	}
}
