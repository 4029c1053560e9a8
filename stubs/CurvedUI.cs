// Small working replacement for the CurvedUI library's pointer API (not the library itself): the
// hand in use and the controller transform the host set for each hand.
using UnityEngine;

namespace CurvedUI
{
    public class CurvedUIInputModule
    {
        public enum Hand { Left = 0, Right = 1 }

        static CurvedUIInputModule instance;
        public static CurvedUIInputModule Instance { get { return instance ?? (instance = new CurvedUIInputModule()); } }
        internal static void Reset() { instance = null; }

        /// <summary>Host settings: the controller transforms of each hand.</summary>
        public Transform LeftController, RightController;
        public Hand UsedHand { get; set; } = Hand.Right;
        public Transform ControllerTransform { get { return UsedHand == Hand.Left ? LeftController : RightController; } }
        public Vector3 ControllerPointingDirection { get { return ControllerTransform ? ControllerTransform.forward : Vector3.forward; } }
    }

    public static class CurvedUIExtensionMethods
    {
        public static void ResetTransform(this Transform trans)
        {
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }
    }
}
