// Small working replacement for the VRInteraction library's base classes (not the library itself):
// an item the hand can pick up, and the hand that holds it.
using UnityEngine;
using UnityEngine.Events;

namespace VRInteraction
{
    public class VRInteractableItem : MonoBehaviour
    {
        public bool canBeHeld = true;
        public UnityEvent pickupEvent;

        void Start() { Init(); }
        protected virtual void Init() { }

        /// <summary>Fires the pickup event; true when the item is now held.</summary>
        public virtual bool Pickup(VRInteractor hand)
        {
            if (pickupEvent != null) pickupEvent.Invoke();
            return canBeHeld;
        }
    }

    /// <summary>The hand: it touches items through their VRItemCollider triggers.</summary>
    public class VRInteractor : MonoBehaviour
    {
        public VRInteractableItem heldItem;
        VRInteractableItem touched;

        void OnTriggerEnter(Collider other)
        {
            var item = ItemOf(other);
            if (item != null) touched = item;
        }
        void OnTriggerExit(Collider other)
        {
            if (ItemOf(other) == touched) touched = null;
        }

        // The game's VRItemCollider (in the scripts, which this assembly does not see) names its item.
        static VRInteractableItem ItemOf(Collider other)
        {
            foreach (var c in other.gameObject.components)
                if (c.GetType().Name == "VRItemCollider") return c.GetType().GetField("item").GetValue(c) as VRInteractableItem;
            return null;
        }

        public void TryPickup()
        {
            if (touched != null && touched.Pickup(this)) heldItem = touched;
        }
    }
}
