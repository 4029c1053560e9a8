using UnityEngine;
using UnityEngine.Events;
namespace VRInteraction {
    //special case interactable, doesn't get held but has a pickup event
    public class VRActivator : VRInteractableItem
    {
        protected override void Init()
        {
            canBeHeld = false;
            base.Init();
        }

        public override bool Pickup(VRInteractor hand)
        {
            if(pickupEvent != null) pickupEvent.Invoke();

            // Always returns false, so only the pickup event fires and the item is never held.
            return false;
        }
    }
}
