using UnityEngine;
using System.Collections;
using Vectrosity;
using UnityEngine.UI;

/// <summary>
/// The class Heart control is responsible to handle the HearonScreenon the point itis placed and also should be disapear in 4 seconds*/
/// <summary>
/// 
public class HeartControlScript : MonoBehaviour {
	private  Vector3 position;
	private int n;
	Vector3 pos = new Vector3(10f,0,0);
	// Use this for initialization
	void Start () {
		// The integer overload of Random.Range excludes its maximum, so y is -1, 0, 1 or 2.
		position = new Vector3(0f,Random.Range(-1,3),0);
		transform.position = new Vector3 (transform.position.x, position.y, 0);
		// Removed 4 seconds after spawning, wherever it has moved by then.
		Destroy(gameObject, 4);
	}
	
	// Update is called once per frame
	void Update () {	
		HeartMove ();

	}

	private void HeartMove(){	

		// Moves 3 world units per second toward a point 10 units to its left. The target moves
		// with it, so it keeps drifting until destroyed.
		transform.position = Vector2.MoveTowards (transform.position, transform.position - pos, Time.deltaTime * 3f);
	}

	private IEnumerator MoveWait(){	
		yield return new WaitForSeconds(1);
		HeartMove();
		yield return new WaitForSeconds(2);
	}
		
}
