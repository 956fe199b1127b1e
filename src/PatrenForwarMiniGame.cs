/*
 * Button handlers: CF loads the FruitsPatren scene and FB loads FlyBPatren.
 */
using UnityEngine;

public class PatrenForwarMiniGame : MonoBehaviour {

	public void CF()
	{
		Application.LoadLevel ("FruitsPatren");
	}

	public void FB()
	{
		Application.LoadLevel ("FlyBPatren");
	}
}
