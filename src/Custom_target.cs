/*
 * Replaces the main texture of material cu1 with a JPEG read from a fixed path on local disk
 * whenever loadimages is called.
 */
using UnityEngine;

public class Custom_target : MonoBehaviour
{
    public Material cu1;
    public GameObject cu2;
    // Use this for initialization
    void Start()
    {

    }

    public void loadimages()
    {
        byte[] fileData;
        fileData = System.IO.File.ReadAllBytes("C:/Range_Day_Targets/ct1.jpg");
        Texture2D image = new Texture2D(1, 1);
        // LoadImage resizes the 1x1 placeholder to the decoded image's size.
        image.LoadImage(fileData);
        this.cu1.mainTexture = image;
    }
    void Update()
    {
    }
}
