/*
 * Tints the avatar's body, hand and controller parts by writing the color and shading values below
 * into every material of the renderers it finds by object name. Start restores the last color
 * string from PlayerPrefs. Update then waits until the body part exists and applies the values
 * once, or every frame while alwaysOn is set. SetValues rebuilds both lists on each call, so parts
 * that appear or vanish are picked up on the next call.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvatarMaterialSwitcher : MonoBehaviour
{
    [Tooltip("Disabling this option will increase performance but if the user loses tracking, stops using their controllers, or takes off the headset then the material settings will not be re-applied when the avatar is reloaded.")]
    [Header("Material Application Settings")]
    public bool alwaysOn = true;
    public string save_color;

    [Header("Avatar Material Values")]
    public Color baseColor;

    [Range(0f, 1f)]
    public float dimmer = 1f;
    [Range(0f, 1f)]
    public float alpha = 1f;
    [Range(0f, 1f)]
    public float diffuseIntensity = .3f;
    [Range(0f, 1f)]
    public float smoothnessMultiplier = .3f;
    [Range(0f, 1f)]
    public float metalicMultiplier = .3f;
    [Range(0f, 10f)]
    public float rimIntensity = 5f;

    private bool hasFound = false;

    private List<Renderer> renderers = new List<Renderer>();
    private List<Material> materialsToChange = new List<Material>();
    private readonly List<string> objectsToFind = new List<string> { "body_renderPart_0", "body_renderPart_1", "body_renderPart_2", "hand_right_renderPart_0", "hand_left_renderPart_0", "controller_left_renderPart_0", "controller_right_renderPart_0" };

    /// <summary>
    /// Accepts any string that ColorUtility.TryParseHtmlString reads, such as "#RRGGBB" or a color
    /// name. An unparsable string keeps the current baseColor but is still saved as given.
    /// </summary>
    public void remotecolor (string recolor)
    {
        Color newcolor;
        if (ColorUtility.TryParseHtmlString(recolor, out newcolor))
        {
            baseColor = newcolor;
        }
        PlayerPrefs.SetString("Saved_Av_Color", recolor);
       
    }

    void Start()
    {
        save_color = PlayerPrefs.GetString("Saved_Av_Color");
        remotecolor(save_color);

        materialsToChange = new List<Material>();
        renderers = new List<Renderer>();
    }

    private void Update()
    {
        if (!hasFound || alwaysOn)
        {
            // Only this one part is checked here; GetObjects searches for the others and skips any
            // that are absent.
            if (GameObject.Find("body_renderPart_2") != null)
            {
                SetValues();
                hasFound = true;
            }
        }
    }

    public void SetValues()
    {
        materialsToChange.Clear();
        renderers.Clear();

        GetObjects();

        foreach (Material m in materialsToChange)
            {
                m.SetColor("_BaseColor", baseColor);
                m.SetFloat("_Dimmer", dimmer);
                m.SetFloat("_Alpha", alpha);
                m.SetFloat("_DiffuseIntensity", diffuseIntensity);
                m.SetFloat("_SmoothnessMultiplier", smoothnessMultiplier);
                m.SetFloat("_MetallicMultiplier", metalicMultiplier);
                m.SetFloat("_RimIntensity", rimIntensity);
            }
        
    }

    private void GetObjects()
    {
        foreach (string s in objectsToFind)
        {
            if (GameObject.Find(s))
            {
                Renderer r = GameObject.Find(s).GetComponent<Renderer>();

                renderers.Add(r);

                // Renderer.materials gives this renderer its own material instances, so the
                // changes affect only these parts and not the shared material assets.
                foreach (Material m in r.materials)
                {
                    materialsToChange.Add(m);
                }
            }
        }
    }

    /// <summary>
    /// Runs in the editor when an inspector value changes, so slider edits show at once on any
    /// parts present in the scene.
    /// </summary>
    private void OnValidate()
    {
        SetValues();
    }
}

/// <summary>
/// Holds the same set of shading values as AvatarMaterialSwitcher and is serializable, so it can be
/// edited in the inspector.
/// </summary>
[System.Serializable]
public class AvatarPart
{
    public Color baseColor;

    [Range(0f, 1f)]
    public float dimmer = 1f;
    [Range(0f, 1f)]
    public float alpha = 1f;
    [Range(0f, 1f)]
    public float diffuseIntensity = .3f;
    [Range(0f, 1f)]
    public float smoothnessMultiplier = .3f;
    [Range(0f, 1f)]
    public float metalicMultiplier = .3f;
    [Range(0f, 10f)]
    public float rimIntensity = 5f;
}
