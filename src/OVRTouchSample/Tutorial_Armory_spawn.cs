/*
 * Invokes armory_menu_spawn each time the right thumbstick on the right Touch controller is
 * released after a click. Whatever listeners are attached to the event do the actual spawning.
 */
using UnityEngine;
using UnityEngine.Events;

namespace OVRTouchSample
{
    public class Tutorial_Armory_spawn : MonoBehaviour
    {

        //Special Lock Out Tutorial Spawn
        //
        //    *****    *  *  *       *****
        //    *        *  *  *       *
        //    *        *  *  *       *****
        //    *        *  *  *       *
        //    *****    **************  **         

        private OVRInput.Controller m_handedness = OVRInput.Controller.RTouch;

        public UnityEvent armory_menu_spawn;
 



        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

            // GetUp is true only in the frame of release, so a held click invokes nothing until
            // the stick is let go.
            if (OVRInput.GetUp(OVRInput.RawButton.RThumbstick, m_handedness))
            {

                armory_menu_spawn.Invoke();

            }
        }
    }
}
