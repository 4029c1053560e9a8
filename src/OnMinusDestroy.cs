/*
 * Removes a level row from MenuController's menu and closes the gap it leaves. onMinus shrinks the
 * scroll area and drops and destroys its row. setindexafterMinus then walks the rows that
 * followed, lowering each index, moving each row to the previous anchor and relabelling it.
 */
using System.Collections.Generic;
using UnityEngine;

public class OnMinusDestroy : MonoBehaviour
{
    // for indexing in scroll view
    public GameObject menuItemParent; /// instantiate this by MenuItemParent.transform variable
    public GameObject bottum;
    public int index;

    public void onMinus()// if minus is pressed then remove the previous level
    {
        if (MenuController.ins.menuItemList.Count > 1)
        {
            MenuController.ins.minusPArentRectForScroll();
            MenuController.ins.menuItemList.Remove(menuItemParent);
            // The removed row's Top point becomes the spot where the next row is placed.
            bottum = menuItemParent.transform.Find("Top").gameObject;
            Destroy(menuItemParent);
            MenuController.ins.i = MenuController.ins.i - 1;
            setindexafterMinus();
        }
    }

    public void setindexafterMinus()
    {
        // After Remove, index is where the following row now sits; removing index 1 of four rows
        // turns indexes 2 and 3 into 1 and 2, labelled 2 and 3.
        for (int i = index; i < MenuController.ins.menuItemList.Count; i++)
        {
            MenuController.ins.menuItemList[i].GetComponent<OnMinusDestroy>().index = MenuController.ins.menuItemList[i].GetComponent<OnMinusDestroy>().index - 1;
            setPivotafterMinus(i);
        }
    }

    public void setPivotafterMinus(int i)
    {
        MenuController.ins.menuItemList[i].transform.position = bottum.transform.position;
        MenuController.ins.menuItemList[i].transform.Find("Level").transform.Find("Number").GetComponent<UnityEngine.UI.Text>().text = (i + 1).ToString();
        bottum = MenuController.ins.menuItemList[i].transform.Find("Bottom").gameObject;
    }
}
