using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CurvedUI;
using UnityEngine.Events;
using static CurvedUI.CurvedUIInputModule;
using static CurvedUI.CurvedUIExtensionMethods;

// For the hand laser pointer

public class MenuController : MonoBehaviour
{
    public static MenuController ins;

    // For the levels

    public GameObject menuItemPrefab;
    public Transform menuItemParent;

    public GameObject top, bottom;
    public GameObject mainTop;

    // contains the insitated clones of the menu item
    public List<GameObject> menuItemList;
    public GameObject firstItem;//initial item that stays active at the start
    public int i;//variable to measure how many item available
    public int sizeY;//havf the    Vertical Level Scrollview by 80 so it aligns correctly

    private RectTransform menuParentRect;

    // To move forward, reverse and restart levels in rangeland VR.
    public GameObject Lpointer, rstart, rtmenu;

    private void Awake()
    {
        ins = this;
    }

    #region Curved UI pointer on the controller end
    // Setting up the pointer for the controller( Vive , Touch, Daydream)

    void SwitchHandTo(Hand newHand)
    {
        CurvedUIInputModule.Instance.UsedHand = newHand;
        // The pointer can only be attached when CurvedUI reports a controller transform.
        if (CurvedUIInputModule.Instance.ControllerTransform)
        {
            Lpointer.transform.SetParent(CurvedUIInputModule.Instance.ControllerTransform);
            Lpointer.transform.ResetTransform();
            Lpointer.transform.LookAt(Lpointer.transform.position + CurvedUIInputModule.Instance.ControllerPointingDirection);
        }
        else
        {
            Debug.LogError("CURVEDUI: No Active controller that can be used as a parent of the pointer. Is the controller gameobject present on the scene and active?");
        }
    }
    #endregion

    #region Mangaging The levels scrollview
    //(From rangedVR v1.2) activated when restart button is pressed from start
    void Start()
    {
        // Start height for one item; each added item grows the scroll content by 80, and each
        // removed one shrinks it by 80.
        sizeY = 80;//havf the    Vertical Level Scrollview by 80 so it aligns correctly
        menuParentRect = menuItemParent.GetComponent<RectTransform>();
        
        menuParentRect.sizeDelta = new Vector2(800, sizeY);

        Scene scene = SceneManager.GetActiveScene();
        // Scene names pick the item's facing angle; any other scene gets 90 degrees.
        if (scene.name == "Example_Scene 1q" || scene.name == "Example_Scene_Day Q")
        {
            firstItem = Instantiate(menuItemPrefab, mainTop.transform.position, Quaternion.Euler(0, 180, 0));
        }
        else if (scene.name == "Saloon_demoScene Q")
        {
            firstItem = Instantiate(menuItemPrefab, mainTop.transform.position, Quaternion.Euler(0, 132, 0));
        }
        else
        {
            firstItem = Instantiate(menuItemPrefab, mainTop.transform.position, Quaternion.Euler(0, 90, 0));
        }
        firstItem.transform.SetParent(menuItemParent);
        firstItem.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
        i = 0;
        top = firstItem.transform.Find("Top").gameObject;
        bottom = firstItem.transform.Find("Bottom").gameObject;
        menuItemList.Add(firstItem);
        // The first item always has index 0; later items count up from there through i.
        firstItem.GetComponent<OnMinusDestroy>().index = 0;

        StartCoroutine(bpointer());

    }
    public void onPressEnter()
    {
        // The pointer is hidden only while lplock is below 2, i.e. when no other holder still
        // needs it; the count is lowered in any case.
        if (AT_load.ins.lplock < 2) //alowable lpointer (laser pointer) or teleport
        {
            Lpointer.active = false;
        }
        AT_load.ins.lplock--;
        rstart.active = true;
        rtmenu.active = false;

    }

    //(From rangedVR v1.2) to Create new levels in the menu
    public void onPlus()
    {
        plusPArentRectForScroll();


        // The new item is placed at the Bottom anchor of the current last item, so items stack in
        // list order.
        bottom = menuItemList[menuItemList.Count - 1].transform.Find("Bottom").gameObject;
        GameObject menuItem;

        Scene scene = SceneManager.GetActiveScene();
        if (scene.name == "Example_Scene 1q" || scene.name == "Example_Scene_Day Q")
        {
            menuItem = Instantiate(menuItemPrefab, Vector3.zero, Quaternion.Euler(0, 180, 0));
        }
        else if (scene.name == "Saloon_demoScene Q")
        {
            menuItem = Instantiate(menuItemPrefab, Vector3.zero, Quaternion.Euler(0, 132, 0));
        }
        else
        {
            menuItem = Instantiate(menuItemPrefab, Vector3.zero, Quaternion.Euler(0, 90, 0));
        }
        menuItem.transform.SetParent(menuItemParent);
        menuItem.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
        menuItem.transform.position = bottom.transform.position;
        // Shown level number is the 1-based position the item will take in the list.
        menuItem.transform.Find("Level").transform.Find("Number").GetComponent<Text>().text = (menuItemList.Count + 1).ToString();
        menuItemList.Add(menuItem);
        menuItem.GetComponent<OnMinusDestroy>().index = i = i + 1;
    }

    //for Scroll view (mainting scrollveiw level)
    public void plusPArentRectForScroll()
    {
        sizeY = sizeY + 80;
        menuParentRect.sizeDelta = new Vector2(800, sizeY);
    }

    IEnumerator bpointer()
    {
        // One-second delay before the pointer is enabled and its lock count raised.
        yield return new WaitForSeconds(1f);
        Lpointer.active = true;
        AT_load.ins.lplock++;
    }

    public void minusPArentRectForScroll()
    {
        sizeY = sizeY - 80;
        menuParentRect.sizeDelta = new Vector2(800, sizeY);
    }
    #endregion
}
