/*
 * Keeps one persistent instance in ins, starts the Oculus Platform core and requests the logged-in
 * user. It stores that user's ID so oid_callback can copy it into an avatar's oculusUserID.
 */
using UnityEngine;
using Oculus.Platform;
using Oculus.Platform.Models;

/// <summary>
/// Gestionnaire de l'avatar
/// </summary>
public class AvatarManager : MonoBehaviour
{
    public static AvatarManager ins;

    private string idhold;

    void Awake()
    {
        DontDestroyOnLoad(this);
        ins = this;
        Core.Initialize();

        Users.GetLoggedInUser().OnComplete(GetLoggedInUserCallback);
        Request.RunCallbacks();
    }
    //J'essai de recevoir l'ID d'utilisateur
    private void GetLoggedInUserCallback(Message<User> message)
    {
        // On an error, idhold keeps its earlier value.
        if (!message.IsError)
        {
            idhold = message.Data.ID.ToString();
        }
    }
    public void oid_callback(OvrAvatar getit)
    {
        getit.oculusUserID = idhold;
    }
}
