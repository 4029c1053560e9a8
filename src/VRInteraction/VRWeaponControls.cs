using UnityEngine;
namespace VRInteraction {
    public class VRWeaponControls : MonoBehaviour
    {
        /*
            This script is responsible for handling the inputs
            to interact (pickup/drop) with the environment and items
        */

        public bool actionKeyCanPickup = true;
        public bool ejectKeyCanPickup = true;

        VRInteractor interactor;
        
        void Start()
        {
            //try and get the interactor script from this game object's GetComponent
            interactor = GetComponent<VRInteractor>();

            //try loading parent component
            if (interactor == null)
            {
                // Fall back to a parent, so these controls can sit on a child of the hand object.
                interactor = GetComponentInParent<VRInteractor>();
            }


            //show warning if interactor is still null
            if (interactor == null)
            {
                Debug.LogWarning("Default controls require an interactor to work");
            }
        }

        public virtual void ACTION()
        {
            //pass the event to the item in our hands or
            //call TryPickup to pickup things we're pointing at
            if (interactor.heldItem != null)
            {
                // DontRequireReceiver keeps items without an ActionPressed method from logging an
                // error.
                interactor.heldItem.gameObject.SendMessage("ActionPressed", SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                // With an empty hand, the action key only picks up when this flag allows it.
                if (actionKeyCanPickup)
                {
                    interactor.TryPickup();
                }
            }
        }

    }
}
