/*
 * Quits the application whenever Damage is called, whatever the amount passed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Death : MonoBehaviour
{
    void Start()
    {

    }
    void Update()
    {

    }
    void Damage(float damage)
    {
        Debug.Log("quit game");
        Application.Quit();
    }
}
