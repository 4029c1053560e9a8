/*
 * Ties a collider on this object to an interactable item and caches the object's Collider for
 * lookup.
 */
using UnityEngine;
namespace VRInteraction {
    public class VRItemCollider : MonoBehaviour
    {
        public VRInteractableItem item;
        Collider _col;
        public Collider col {
            get {
                // If read before Awake has run, calls Awake to fetch the Collider.
                if(_col == null)
                {
                    Awake();
                }
                return _col;
            }
        }

        void Awake()
        {
            _col = GetComponent<Collider>();
        }

        
    }
}
