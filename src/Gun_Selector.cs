/*
 * Handles the right-hand controller in a level: a thumbstick flick up or left fires the
 * slide-release or fire-select events. A thumbstick press spawns a copy of the menu canvas, shows
 * the laser pointer, attaches it to the right controller and locks out further menus until
 * Destroycanvas closes it. Open menus are counted in the shared AT_load.ins.lplock, which
 * LevelLoad_Handler resets to zero on each level load. mmenu returns to scene 1 and records level
 * 0 in the LevelTransfer preference.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using CurvedUI;
public class Gun_Selector : MonoBehaviour
{
    /// <summary>
    /// When set, the menu keeps whatever menuPos already holds instead of taking a lane-specific
    /// spot.
    /// </summary>
    public bool Outdoor_range;
    [Header("Managers Events")]
    public UnityEvent slidereleaser;
    public UnityEvent selectfirer;
    public UnityEvent lockmenu;
    public UnityEvent unlockmenu;

    [SerializeField] OVRInput.Controller m_handedness;
    /// <summary>
    /// True while a spawned menu is open, so further thumbstick presses are ignored.
    /// </summary>
    [SerializeField] public bool mlockout;

    [Header("Player Menu Canvas")]
    public Transform menuPos;
    /// <summary>
    /// Kept inactive as a template: it is activated only around the Instantiate call so the clone
    /// starts active.
    /// </summary>
    public GameObject MenuObject;
    [SerializeField] public GameObject Lpointer;

    [Header("[MN]_Target Menu Coords")]
    public Transform menuPos1;
    public Transform menuPos2;
    public Transform menuPos3;
    public Transform menuPos4;
    public Transform menuPos5;
    public Transform menuPos6;
    public Transform menuPos7;

    [Header("[Reactive]_Target Menu Coords")]
    public Transform rmenuPos1;
    public Transform rmenuPos2;
    public Transform rmenuPos3;
    public Transform rmenuPos4;
    public Transform rmenuPos5;
    public int trstatus;
    void Start()
    {
        mlockout = false;
    }
    public void lmenu()
    {
        mlockout = true;
    }
    public void umenu()
    {
        mlockout = false;
    }
    /// <summary>
    /// Closes the menu that a thumbstick press opened and lifts the lockout.
    /// </summary>
    public void Destroycanvas()
    {
        // The pointer is hidden only if this is the last open menu: with lplock at 1 it hides and
        // drops to 0, but at 2 it stays visible.
        if (AT_load.ins.lplock < 2)
        {
            Lpointer.active = false;
        }
        AT_load.ins.lplock--;
        // Destroys one object tagged canvasclone; the spawned menu clone is expected to carry that
        // tag.
        Destroy(GameObject.FindWithTag("canvasclone"));
        unlockmenu.Invoke();
        umenu();
    }
    public void mmenu()
    {
        // LevelLoad_Handler reads this key to choose which bundle to load, so 0 selects its first
        // bundle.
        PlayerPrefs.SetInt("LevelTransfer", 0);
        StartCoroutine(AsynchronousLoad(1));
    }
    /// <summary>
    /// Values 1 to 7 pick menuPos1 to menuPos7 and 8 to 12 pick rmenuPos1 to rmenuPos5; any other
    /// value leaves menuPos as it was.
    /// </summary>
    IEnumerator checkcase()
    {
        trstatus = PlayerPrefs.GetInt("rangelanetarget");
        switch (trstatus)
        {
            case 1:
                menuPos = menuPos1;
                break;
            case 2:
                menuPos = menuPos2;
                break;
            case 3:
                menuPos = menuPos3;
                break;
            case 4:
                menuPos = menuPos4;
                break;
            case 5:
                menuPos = menuPos5;
                break;
            case 6:
                menuPos = menuPos6;
                break;
            case 7:
                menuPos = menuPos7;
                break;
            case 8:
                menuPos = rmenuPos1;
                break;
            case 9:
                menuPos = rmenuPos2;
                break;
            case 10:
                menuPos = rmenuPos3;
                break;
            case 11:
                menuPos = rmenuPos4;
                break;
            case 12:
                menuPos = rmenuPos5;
                break;
        }
        yield return new WaitForSeconds(0.1f);
    }
    IEnumerator AsynchronousLoad(int scene)
    {
        yield return new WaitForSeconds(0.1f);
        // Scene loading pauses at progress 0.9 while activation is disallowed, so the check below
        // lets the scene switch once loading is done.
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        ao.allowSceneActivation = false;
        while (!ao.isDone)
        {
            if (ao.progress == 0.9f)
            {
                ao.allowSceneActivation = true;

            }
            yield return null;
        }
    }
    /// <summary>
    /// Parents the pointer to the current controller, resets its transform and aims it along the
    /// controller's pointing direction.
    /// </summary>
    void SwitchHandTo(CurvedUIInputModule.Hand newHand)
    {
        CurvedUIInputModule.Instance.UsedHand = newHand;
        if (CurvedUIInputModule.Instance.ControllerTransform)
        {
            Lpointer.transform.SetParent(CurvedUIInputModule.Instance.ControllerTransform);
            Lpointer.transform.ResetTransform();
            Lpointer.transform.LookAt(Lpointer.transform.position + CurvedUIInputModule.Instance.ControllerPointingDirection);
        }
        else
            Debug.LogError("CURVEDUI: No Active controller that can be used as a parent of the pointer. Is the controller gameobject present on the scene and active?");

    }
    void Update()
    {
        if (OVRInput.GetDown(OVRInput.RawButton.RThumbstickUp, m_handedness))
        {
            slidereleaser.Invoke();
        }
        if (OVRInput.GetDown(OVRInput.RawButton.RThumbstickLeft, m_handedness))
        {
            selectfirer.Invoke();
        }

        // The single & evaluates both sides, so the button check runs even while locked out.
        if (OVRInput.GetDown(OVRInput.RawButton.RThumbstick, m_handedness) & !mlockout)
        {
            MenuObject.active = true;
            if(!Outdoor_range)
            {
            // StartCoroutine runs checkcase up to its first yield at once, so menuPos is already
            // chosen when the next line spawns the menu.
            StartCoroutine(checkcase());
            }
            Instantiate(MenuObject, menuPos.transform.position, menuPos.transform.rotation);
            MenuObject.active = false;
            Lpointer.active = true;
            // Each spawned menu adds one here and Destroycanvas takes one away.
            AT_load.ins.lplock++;
            SwitchHandTo(CurvedUIInputModule.Hand.Right);
            lockmenu.Invoke();
            lmenu();
        }
        OVRInput.GetUp(OVRInput.RawButton.RThumbstick, m_handedness);
    }
}
