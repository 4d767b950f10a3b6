/*
 * Bobs the object up and down 10 units with iTween while spinning it about z at 100 degrees per
 * second.
 */
using UnityEngine;

public class BallRotation : MonoBehaviour
{


	void Start()
	{

		iTween.MoveBy (gameObject, iTween.Hash ("y", 10, "looptype", iTween.LoopType.pingPong, "time", 1, "easetype", iTween.EaseType.easeInBack));

  


	}
	// Update is called once per frame
	void Update () {

		transform.Rotate (Vector3.forward * 100 * Time.deltaTime);

	
	}
}
