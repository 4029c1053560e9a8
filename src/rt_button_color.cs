/*
 * Tracks seven on/off target selections plus a rear-target switch, mirroring each into PlayerPrefs
 * so other code can read them. Start resets every rt_select key to 0 and rt_enabled to 1. Those
 * values match the fields' starting value of 1, so each load begins with nothing selected and rear
 * targets on. Each bchange method flips its own btrack field, recolors b1 and writes its key. It
 * fires add on selection or sub on deselection, so listeners can keep a running count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class rt_button_color : MonoBehaviour
{
    /// <summary>
    /// Each btrack field holds 1 for unselected and 2 for selected; only these two values are ever
    /// assigned, so the default branches never run.
    /// </summary>
    private int btrack1 = 1;
    private int btrack2 = 1;
    private int btrack3 = 1;
    private int btrack4 = 1;
    private int btrack5 = 1;
    private int btrack6 = 1;
    private int btrack7 = 1;
    /// <summary>
    /// rtstats is 1 while this component has rt_enabled at 1, and 2 while it is 0.
    /// </summary>
    private int rtstats = 1;

    public Button b1;
    /// <summary>
    /// Each call from this component fires add once per selection and sub once per deselection, so
    /// add calls minus sub calls equals the number of btrack fields at 2.
    /// </summary>
    public UnityEvent add;
    public UnityEvent sub;
    public Event tlinked;

    void Start()
    {
        // Overwrites any values left from an earlier run, since PlayerPrefs keeps them between
        // sessions.
        PlayerPrefs.SetInt("rt_select_1", 0);
        PlayerPrefs.SetInt("rt_select_2", 0);
        PlayerPrefs.SetInt("rt_select_3", 0);
        PlayerPrefs.SetInt("rt_select_4", 0);
        PlayerPrefs.SetInt("rt_select_5", 0);
        PlayerPrefs.SetInt("rt_select_6", 0);
        PlayerPrefs.SetInt("rt_select_7", 0);
        PlayerPrefs.SetInt("rt_enabled", 1);
    }


    // Update is called once per frame
    void Update()
    {

    }

    public void bchange1()
    {
        // Example: the first call sees 1, turns b1 yellow, sets rt_select_1 to 1 and fires add; a
        // second call sees 2 and undoes all three. bchange2 to bchange7 repeat this pattern for
        // their own field and key.
        switch (btrack1)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack1 = 2;
                PlayerPrefs.SetInt("rt_select_1", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack1 = 1;
                PlayerPrefs.SetInt("rt_select_1", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void bchange2()
    {
        switch (btrack2)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack2 = 2;
                PlayerPrefs.SetInt("rt_select_2", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack2 = 1;
                PlayerPrefs.SetInt("rt_select_2", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void bchange3()
    {
        switch (btrack3)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack3 = 2;
                PlayerPrefs.SetInt("rt_select_3", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack3 = 1;
                PlayerPrefs.SetInt("rt_select_3", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void bchange4()
    {
        switch (btrack4)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack4 = 2;
                PlayerPrefs.SetInt("rt_select_4", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack4 = 1;
                PlayerPrefs.SetInt("rt_select_4", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void bchange5()
    {
        switch (btrack5)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack5 = 2;
                PlayerPrefs.SetInt("rt_select_5", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack5 = 1;
                PlayerPrefs.SetInt("rt_select_5", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void bchange6()
    {
        switch (btrack6)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack6 = 2;
                PlayerPrefs.SetInt("rt_select_6", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack6 = 1;
                PlayerPrefs.SetInt("rt_select_6", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void bchange7()
    {
        switch (btrack7)
        {
            case 1:
                b1.image.color = Color.yellow;
                btrack7 = 2;
                PlayerPrefs.SetInt("rt_select_7", 1);
                add.Invoke();
                break;
            case 2:
                b1.image.color = Color.white;
                btrack7 = 1;
                PlayerPrefs.SetInt("rt_select_7", 0);
                sub.Invoke();
                break;
            default:
                break;
        }

    }

    public void rear_target_status()
    {
        // Flips rt_enabled: the first call turns rear targets off (0), the next turns them back on
        // (1). It changes no color and fires no event.
        switch (rtstats)
        {
            case 1:
                rtstats = 2;
                PlayerPrefs.SetInt("rt_enabled", 0);
                break;
            case 2:
                rtstats = 1;
                PlayerPrefs.SetInt("rt_enabled", 1);
                break;
            default:
                break;
        }

    }
}
