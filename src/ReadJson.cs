/*
 * Reads the level JSON file and keeps the raw text of both arrays. It then adds or removes
 * MenuController rows until their count equals the levelNum count, and copies each enemyPlayers
 * value into its row's enemy text.
 */
using UnityEngine;
using LitJson;
using System.IO;

public class ReadJson : MonoBehaviour
{

    string jsonString;
    JsonData itemData;

    //read Json
    public string enemyPlayerD;
    public string levelD;



    public void onPressLoadOldData()
    {
        jsonString = File.ReadAllText("/sdcard/android/obb/com.FenleNix.RangedayVRQ/values.json");
        itemData = JsonMapper.ToObject(jsonString);
        
        enemyPlayerD = itemData["enemyPlayers"].ToString();
        levelD = itemData["levelNum"].ToString();

        makeLevelsEqual();
    }

    private void makeLevelsEqual()
    {
        int fileLevels = itemData["levelNum"].Count;
        int menuLevels = MenuController.ins.menuItemList.Count;

        // With five file levels and three rows, dlength is 2 and onPlus runs twice.
        int dlength = fileLevels - menuLevels;

        if (dlength > 0)
        {
            print("should plus");
            for (int i = 0; i < dlength; i++)
            {
                MenuController.ins.onPlus();
            }
        }
        else if(dlength < 0)
        {
            dlength = -dlength;
            for(int i = 0; i < dlength; i++)
            {
                // Each pass removes whatever row is last at that moment; onMinus never drops the
                // list below one row.
                MenuController.ins.menuItemList[MenuController.ins.menuItemList.Count - 1].GetComponent<OnMinusDestroy>().onMinus();
            }
        }

        // Values are written only after the row count matches, so newly added rows also get file
        // values.
        inputTheValuesToLevels();
    }


    private void inputTheValuesToLevels()
    {
        for (int i = 0; i < MenuController.ins.menuItemList.Count && i < itemData["enemyPlayers"].Count; i++)
        {
            // The item left when the file has no levels, or items past a short enemyPlayers list,
            // keep their values.
            MenuController.ins.menuItemList[i].transform.Find("Enemy").Find("Enemy").Find("Enemy Text ").GetComponent<UnityEngine.UI.Text>().text = itemData["enemyPlayers"][i].ToString();
        }
    }

}
