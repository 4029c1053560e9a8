using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Small animations for other scripts, reached through ins.
/// </summary>
public class TransforAnimations : MonoBehaviour
{
    public static TransforAnimations ins;

    private void Awake()
    {
        ins = this;
    }

    /// <summary>
    /// Moves the text's colour to the given colour over that many seconds.
    /// </summary>
    public void changeColor(Text text, Color to, float seconds)
    {
        StartCoroutine(_changeColor(text, to, seconds));
    }

    IEnumerator _changeColor(Text text, Color to, float seconds)
    {
        Color from = text.color;
        float timer = 0f;
        while (timer < seconds)
        {
            text.color = Color.Lerp(from, to, timer / seconds);
            timer += Time.deltaTime;
            yield return null;
        }
        text.color = to;
    }
}
