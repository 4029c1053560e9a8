using UnityEngine;
using UnityEngine.UI;

public class SetEnemy : MonoBehaviour
{
    /* attached to plus and mins buttons of each level in the menu*/
    public Text numberOfEnemies;

    public int number;
    public void onPressPlus()
    {
        // Parse throws if the label does not hold a plain integer.
        number = System.Int32.Parse(numberOfEnemies.text);
        number = number + 1;
        numberOfEnemies.text = number.ToString();
    }

    public void onPressMinus()
    {
        number = System.Int32.Parse(numberOfEnemies.text);
        // The count never drops below zero.
        if (number > 0)
        {
            number = number - 1;
            numberOfEnemies.text = number.ToString();
        }
    }

}
