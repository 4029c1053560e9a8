/*
 * Loads level data from a JSON file at a fixed device path into two parallel string arrays, one
 * entry per level. repopulate rereads the file and hands each enemy count to LevelManager, which
 * appends one level per entry.
 */
using CurvedUI;
using LitJson;
using System;
using System.IO;
using UnityEngine;

public class LevelLoader : MonoBehaviour
{
    string jsonString;
    JsonData itemData;

    //read Json
    string enemyPlayerD;
    string levelD;

    string[] enemy;
    string[] level;

    void Awake()
    {
        onPressLoadOldData();
    }

    public void onPressLoadOldData()
    {
        jsonString = File.ReadAllText("/sdcard/android/obb/com.FenleNix.RangedayVRQ/values.json");
        itemData = JsonMapper.ToObject(jsonString);

        // The count comes from levelNum, and enemyPlayers is read at the same indices, so it must
        // hold at least as many entries.
        int count = itemData["levelNum"].Count;
        enemy = new string[count];
        level = new string[count];
        
        for(int i= 0; i < count;i++)
        {
            level[i] = itemData["levelNum"][i].ToString();
            enemy[i] = itemData["enemyPlayers"][i].ToString();
        }
    }

    public void repopulate()
    {
        jsonString = File.ReadAllText("/sdcard/android/obb/com.FenleNix.RangedayVRQ/values.json");
        itemData = JsonMapper.ToObject(jsonString);
        int count = itemData["levelNum"].Count;
        enemy = new string[count];
        level = new string[count];

        for (int i = 0; i < count; i++)
        {
            level[i] = itemData["levelNum"][i].ToString();
            enemy[i] = itemData["enemyPlayers"][i].ToString();
        }

        for(int i = 0; i < level.Length; i++)
        {
            // Parse throws on non-integer text; entries 3 and 5 add two levels after any that
            // LevelManager already holds.
            LevelManager.ins.levelListner(System.Int32.Parse(enemy[i]));
        }

        Start();
    }

    void Start()
    {

    }
}
