/*
 * Once a second, starting one second after Start, reapplies the sibling AvatarMaterialSwitcher's
 * current values to the avatar.
 */
using UnityEngine;

public class RandomColorChanger : MonoBehaviour
{
    private AvatarMaterialSwitcher avatarMat;

    void Start()
    {
        avatarMat = GetComponent<AvatarMaterialSwitcher>();

        InvokeRepeating("ChooseRandomColor", 1f, 1f);
    }

    void ChooseRandomColor()
    {
        avatarMat.SetValues();
    }
}
