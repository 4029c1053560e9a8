/*
 * While forceRotation is on and Left Alt is held, turns the object by the mouse movement since the
 * previous frame. Horizontal motion changes yaw, vertical motion changes pitch, and roll is forced
 * to 0.
 */
using UnityEngine;

public partial class CameraRotation : MonoBehaviour
{
	[SerializeField]	public bool forceRotation = false;
	[SerializeField]	private float speed=1;

	private float xx, yy;
	private Vector3 mousePosFirst, latest;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
		if (forceRotation) {
			if (Input.GetKeyDown (KeyCode.LeftAlt)) {
				mousePosFirst = Input.mousePosition;
			} else if (Input.GetKey (KeyCode.LeftAlt)) {
				latest = Input.mousePosition;
				xx = mousePosFirst.x - latest.x;
				yy = mousePosFirst.y - latest.y;
				// Eases toward the target: a 10 px sideways move at speed 1 and 60 fps turns about
				// 10 × 1/60 ≈ 0.17° in that frame.
				transform.eulerAngles = Vector3.Lerp (transform.eulerAngles,
					new Vector3 (transform.eulerAngles.x - yy, 
						transform.eulerAngles.y + xx, 0),
					Time.deltaTime * speed);
				mousePosFirst = Input.mousePosition;
			}
		}
    }

   
}
