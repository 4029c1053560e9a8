/*
 * Steps the integer in the input field found by the name "Enemy InputField " (trailing space
 * included) up or down by one, reading and rewriting its text on every call.
 */
using UnityEngine;
using UnityEngine.UI;

public class melroria_assist : MonoBehaviour
{
    public string countit;
    public int goint;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void addone()
    {
        // Empty or non-numeric text makes TryParse set goint to 0, so the field then shows 1.
        int.TryParse(GameObject.Find("Enemy InputField ").GetComponent<InputField>().text, out goint);
        goint = goint + 1;
        GameObject.Find("Enemy InputField ").GetComponent<InputField>().text = goint.ToString();
    }

    public void subone()
    {
        int.TryParse(GameObject.Find("Enemy InputField ").GetComponent<InputField>().text, out goint);
        goint = goint - 1;
        GameObject.Find("Enemy InputField ").GetComponent<InputField>().text = goint.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
