/*
 * Shows the menu template while the left thumbstick is held down. On release, it leaves a clone of
 * the menu at menuPos, hides the template again and turns the left pointer on.
 */
using OVRTouchSample;
using UnityEngine;

namespace OVRTouchSample
{ 
    public class Target_Selector : MonoBehaviour
    {
        private OVRInput.Controller m_handedness = OVRInput.Controller.LTouch;


        public Transform menuPos;

        public GameObject MenuObject;
        public GameObject Lpointer;








        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

            if (OVRInput.GetDown(OVRInput.RawButton.LThumbstick, m_handedness))
            {

                MenuObject.SetActive(true);

            }

            if (OVRInput.GetUp(OVRInput.RawButton.LThumbstick, m_handedness))
            {

                // The clone copies the template's active state, so it has to be spawned before
                // MenuObject is switched off again.
                Instantiate(MenuObject, menuPos.transform.position, menuPos.transform.rotation);
                MenuObject.SetActive(false);
                Lpointer.active = true;
            }

        }
      }
    }
