/*
 * On a left click, in the editor or when allTime is set, plays the pistol sound through
 * AudioManager and casts a ray up to 500 units along the object's forward axis.
 */
using System;
using UnityEngine;

public class force : MonoBehaviour
{
    public bool allTime;
    [SerializeField, Range(0f, 15f)]
    float forceaAmt;
    RaycastHit hit;
    Animation anim;
    public ParticleSystem fire;
    void Awake()
    {
        anim = GetComponent<Animation>();
    }
    void Update()
    {
        if (allTime || Application.isEditor)
        {
            if (Input.GetMouseButtonDown(0))
            {
                AudioManager.ins.playAudio("pistalFire",1,false);
                if (Physics.Raycast(transform.position, transform.forward, out hit, 500))
                {
                    if (hit.rigidbody)
                    {
                        // Pushes a hit rigidbody along the aim direction at the point of impact.
                        hit.rigidbody.AddForceAtPosition(500 * transform.forward, hit.point);
                    }
                    fire.Play();
                    // Calls Damage(50) on the hit object and its parents; a missing receiver is
                    // not an error.
                    hit.transform.SendMessageUpwards("Damage", 50.0f, SendMessageOptions.DontRequireReceiver);
                    Debug.DrawLine(transform.position, hit.point, Color.red);
                }
            }
        }
    }
}
