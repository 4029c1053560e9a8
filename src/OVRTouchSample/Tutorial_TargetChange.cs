/*
 * Invokes target_menu_spawn each time the left thumbstick on the left Touch controller is released
 * after a click. Whatever listeners are attached to the event do the spawning.
 */
using UnityEngine;
using UnityEngine.Events;

namespace OVRTouchSample
{
    public class Tutorial_TargetChange : MonoBehaviour
    {

        //Special Lock Out Tutorial Spawn
        //
        //    *****    *  *  *       *****
        //    *        *  *  *       *
        //    *        *  *  *       *****
        //    *        *  *  *       *
        //    *****    **************  **         

        private OVRInput.Controller m_handedness = OVRInput.Controller.LTouch;

        public UnityEvent target_menu_spawn;
 



        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

            // GetUp is true only in the frame of release, so holding the click invokes nothing
            // until the stick is let go.
            if (OVRInput.GetUp(OVRInput.RawButton.LThumbstick, m_handedness))
            {

                target_menu_spawn.Invoke();

            }
        }
    }
}
