/*
 * Loads 27 PNG images from disk at startup and hands them to materials and sprites that other code
 * can reach through the static ins field. Start records the instance and, when enabledn is set,
 * runs the loadem coroutine. That coroutine builds the file URLs, starts every WWW request at
 * once, then waits for them in index order. Each loaded texture N is then written to cuNm, shared
 * with cuNmg, and wrapped in spritesN, with a 0.125 second pause after almost every step. Nothing
 * is ready at once: the 135 pauses alone make the work span at least 16.875 seconds of scaled game
 * time, on top of load time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields come in parallel sets of 27, numbered 1 to 27, and index N in each set belongs to the
/// same file ctN.png. Adding a target means adding a member to every set and a matching step in
/// each phase of loadem.
/// </summary>
public class custarget_loader : MonoBehaviour
{

    public int lplock;
    /// <summary>
    /// Receives the texture loaded from ct1.png, and cu2m through cu27m follow the same pattern for
    /// ct2.png to ct27.png. All 27 must be assigned in the Inspector. loadem writes mainTexture on
    /// each without a null check, so an unassigned one throws and ends the coroutine at that step.
    /// </summary>
    public Material cu1m;
    public Material cu2m;
    public Material cu3m;
    public Material cu4m;
    public Material cu5m;
    public Material cu6m;
    public Material cu7m;
    public Material cu8m;
    public Material cu9m;
    public Material cu10m;
    public Material cu11m;
    public Material cu12m;
    public Material cu13m;
    public Material cu14m;
    public Material cu15m;
    public Material cu16m;
    public Material cu17m;
    public Material cu18m;
    public Material cu19m;
    public Material cu20m;
    public Material cu21m;
    public Material cu22m;
    public Material cu23m;
    public Material cu24m;
    public Material cu25m;
    public Material cu26m;
    public Material cu27m;
    /// <summary>
    /// The second set of materials. After cuNm has its texture, cuNmg is given the same Texture
    /// object by reference, so both show one image, and a later change to that texture's pixels
    /// shows on both.
    /// </summary>
    public Material cu1mg;
    public Material cu2mg;
    public Material cu3mg;
    public Material cu4mg;
    public Material cu5mg;
    public Material cu6mg;
    public Material cu7mg;
    public Material cu8mg;
    public Material cu9mg;
    public Material cu10mg;
    public Material cu11mg;
    public Material cu12mg;
    public Material cu13mg;
    public Material cu14mg;
    public Material cu15mg;
    public Material cu16mg;
    public Material cu17mg;
    public Material cu18mg;
    public Material cu19mg;
    public Material cu20mg;
    public Material cu21mg;
    public Material cu22mg;
    public Material cu23mg;
    public Material cu24mg;
    public Material cu25mg;
    public Material cu26mg;
    public Material cu27mg;
    /// <summary>
    /// Read only once, in Start. If it is false the coroutine never runs, and the materials and
    /// sprites keep whatever the Inspector or other code gave them. Setting it true after Start has
    /// no effect in this class.
    /// </summary>
    public bool enabledn;
    /// <summary>
    /// Static handle to the instance, set in Start whether or not loading is enabled. With more
    /// than one instance in the scene, the one whose Start runs last is the one stored here.
    /// </summary>
    public static custarget_loader ins;

/// <summary>
/// One request per file, all created together in loadem so the reads can proceed concurrently. The
/// fields keep each request so its texture can be read after the waiting phase.
/// </summary>
WWW www1;
WWW www2;
WWW www3;
WWW www4;
WWW www5;
WWW www6;
WWW www7;
WWW www8;
WWW www9;
WWW www10;
WWW www11;
WWW www12;
WWW www13;
WWW www14;
WWW www15;
WWW www16;
WWW www17;
WWW www18;
WWW www19;
WWW www20;
WWW www21;
WWW www22;
WWW www23;
WWW www24;
WWW www25;
WWW www26;
WWW www27;
/// <summary>
/// File URLs built at the top of loadem and used only to construct the matching request.
/// </summary>
string location1;
string location2;
string location3;
string location4;
string location5;
string location6;
string location7;
string location8;
string location9;
string location10;
string location11;
string location12;
string location13;
string location14;
string location15;
string location16;
string location17;
string location18;
string location19;
string location20;
string location21;
string location22;
string location23;
string location24;
string location25;
string location26;
string location27;
/// <summary>
/// One texture per file. Each is first set to a 16 by 16 texture and then reassigned to the texture
/// taken from the matching request, which is what the materials and sprites receive.
/// </summary>
Texture2D textureNew1;
Texture2D textureNew2;
Texture2D textureNew3;
Texture2D textureNew4;
Texture2D textureNew5;
Texture2D textureNew6;
Texture2D textureNew7;
Texture2D textureNew8;
Texture2D textureNew9;
Texture2D textureNew10;
Texture2D textureNew11;
Texture2D textureNew12;
Texture2D textureNew13;
Texture2D textureNew14;
Texture2D textureNew15;
Texture2D textureNew16;
Texture2D textureNew17;
Texture2D textureNew18;
Texture2D textureNew19;
Texture2D textureNew20;
Texture2D textureNew21;
Texture2D textureNew22;
Texture2D textureNew23;
Texture2D textureNew24;
Texture2D textureNew25;
Texture2D textureNew26;
Texture2D textureNew27;
/// <summary>
/// Public so other code can read them through ins. They keep their Inspector value, or null, until
/// the last phase of loadem. That phase creates sprite 1 after 13.5 seconds of pauses and sprite 27
/// after 16.75 seconds, plus load and frame time.
/// </summary>
public Sprite sprites1;
public Sprite sprites2;
public Sprite sprites3;
public Sprite sprites4;
public Sprite sprites5;
public Sprite sprites6;
public Sprite sprites7;
public Sprite sprites8;
public Sprite sprites9;
public Sprite sprites10;
public Sprite sprites11;
public Sprite sprites12;
public Sprite sprites13;
public Sprite sprites14;
public Sprite sprites15;
public Sprite sprites16;
public Sprite sprites17;
public Sprite sprites18;
public Sprite sprites19;
public Sprite sprites20;
public Sprite sprites21;
public Sprite sprites22;
public Sprite sprites23;
public Sprite sprites24;
public Sprite sprites25;
public Sprite sprites26;
public Sprite sprites27;
// Use this for initialization
void Start() {
        // Assigned before the enabledn check, so ins is available even when nothing is loaded.
        ins = this;
        if (enabledn == true)
        {
            // The coroutine belongs to this MonoBehaviour. Deactivating or destroying its
            // GameObject stops loadem partway, leaving some materials and sprites updated and the
            // rest untouched.
            StartCoroutine(loadem());
        }
    }

    /// <summary>
    /// Runs in strict phases over all 27 indices: build URLs and start requests, wait for each
    /// request, create 16 by 16 textures, take the loaded textures, set cuNm, copy to cuNmg, and
    /// build sprites. Each phase finishes indices 1 to 27 before the next begins, so material 27
    /// gets its image before sprite 1 exists. The waits use WaitForSeconds, which counts scaled
    /// time, so with Time.timeScale at 0 the coroutine stalls at its first timed wait.
    /// </summary>
    IEnumerator loadem()
    {
        location1 = "file://" + Application.dataPath + "/Range_Day_Targets/ct1.png";
        location2 = "file://" + Application.dataPath + "/Range_Day_Targets/ct2.png";
        location3 = "file://" + Application.dataPath + "/Range_Day_Targets/ct3.png";
        location4 = "file://" + Application.dataPath + "/Range_Day_Targets/ct4.png";
        location5 = "file://" + Application.dataPath + "/Range_Day_Targets/ct5.png";
        location6 = "file://" + Application.dataPath + "/Range_Day_Targets/ct6.png";
        location7 = "file://" + Application.dataPath + "/Range_Day_Targets/ct7.png";
        location8 = "file://" + Application.dataPath + "/Range_Day_Targets/ct8.png";
        location9 = "file://" + Application.dataPath + "/Range_Day_Targets/ct9.png";
        location10 = "file://" + Application.dataPath + "/Range_Day_Targets/ct10.png";
        location11 = "file://" + Application.dataPath + "/Range_Day_Targets/ct11.png";
        location12 = "file://" + Application.dataPath + "/Range_Day_Targets/ct12.png";
        location13 = "file://" + Application.dataPath + "/Range_Day_Targets/ct13.png";
        location14 = "file://" + Application.dataPath + "/Range_Day_Targets/ct14.png";
        location15 = "file://" + Application.dataPath + "/Range_Day_Targets/ct15.png";
        location16 = "file://" + Application.dataPath + "/Range_Day_Targets/ct16.png";
        location17 = "file://" + Application.dataPath + "/Range_Day_Targets/ct17.png";
        location18 = "file://" + Application.dataPath + "/Range_Day_Targets/ct18.png";
        location19 = "file://" + Application.dataPath + "/Range_Day_Targets/ct19.png";
        location20 = "file://" + Application.dataPath + "/Range_Day_Targets/ct20.png";
        location21 = "file://" + Application.dataPath + "/Range_Day_Targets/ct21.png";
        location22 = "file://" + Application.dataPath + "/Range_Day_Targets/ct22.png";
        location23 = "file://" + Application.dataPath + "/Range_Day_Targets/ct23.png";
        location24 = "file://" + Application.dataPath + "/Range_Day_Targets/ct24.png";
        location25 = "file://" + Application.dataPath + "/Range_Day_Targets/ct25.png";
        location26 = "file://" + Application.dataPath + "/Range_Day_Targets/ct26.png";
        location27 = "file://" + Application.dataPath + "/Range_Day_Targets/ct27.png";
        // Every request is started before any is waited on, so the 27 reads overlap instead of
        // running one after another.
        www1 = new WWW(location1);
        www2 = new WWW(location2);
        www3 = new WWW(location3);
        www4 = new WWW(location4);
        www5 = new WWW(location5);
        www6 = new WWW(location6);
        www7 = new WWW(location7);
        www8 = new WWW(location8);
        www9 = new WWW(location9);
        www10 = new WWW(location10);
        www11 = new WWW(location11);
        www12 = new WWW(location12);
        www13 = new WWW(location13);
        www14 = new WWW(location14);
        www15 = new WWW(location15);
        www16 = new WWW(location16);
        www17 = new WWW(location17);
        www18 = new WWW(location18);
        www19 = new WWW(location19);
        www20 = new WWW(location20);
        www21 = new WWW(location21);
        www22 = new WWW(location22);
        www23 = new WWW(location23);
        www24 = new WWW(location24);
        www25 = new WWW(location25);
        www26 = new WWW(location26);
        www27 = new WWW(location27);
        // Waits for the requests in index order. Because they run concurrently, later ones may
        // already be done by the time request 1 finishes, and their loops then fall straight
        // through to the fixed pause.
        while (!www1.isDone)
        {
            // Yielding a WWW suspends the coroutine until that request completes. The surrounding
            // while repeats the yield if isDone is still false on resume.
            yield return www1;
        }
        // Pause after each request. These 27 pauses alone add 3.375 seconds before any texture is
        // used.
        yield return new WaitForSeconds(0.125f);
        while (!www2.isDone)
        {
            yield return www2;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www3.isDone)
        {
            yield return www3;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www4.isDone)
        {
            yield return www4;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www5.isDone)
        {
            yield return www5;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www6.isDone)
        {
            yield return www6;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www7.isDone)
        {
            yield return www7;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www8.isDone)
        {
            yield return www8;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www9.isDone)
        {
            yield return www9;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www10.isDone)
        {
            yield return www10;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www11.isDone)
        {
            yield return www11;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www12.isDone)
        {
            yield return www12;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www13.isDone)
        {
            yield return www13;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www14.isDone)
        {
            yield return www14;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www15.isDone)
        {
            yield return www15;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www16.isDone)
        {
            yield return www16;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www17.isDone)
        {
            yield return www17;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www18.isDone)
        {
            yield return www18;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www19.isDone)
        {
            yield return www19;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www20.isDone)
        {
            yield return www20;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www21.isDone)
        {
            yield return www21;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www22.isDone)
        {
            yield return www22;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www23.isDone)
        {
            yield return www23;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www24.isDone)
        {
            yield return www24;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www25.isDone)
        {
            yield return www25;
        }
        yield return new WaitForSeconds(0.125f);
        while (!www26.isDone)
        {
            yield return www26;
        }
        yield return new WaitForSeconds(0.125f);
        // Last request. Once its loop exits, every request reports isDone, since the loops test
        // only completion and not whether a read succeeded.
        while (!www27.isDone)
        {
            yield return www27;
        }
        yield return new WaitForSeconds(0.125f);
        // Creates a 16 by 16 PVRTC_RGBA4 texture without mipmaps for each index, with a 0.125
        // second pause after each, adding another 3.375 seconds. Each field is reassigned from its
        // request in the next phase.
        textureNew1 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew2 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew3 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew4 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew5 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew6 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew7 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew8 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew9 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew10 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew11 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew12 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew13 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew14 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew15 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew16 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew17 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew18 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew19 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew20 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew21 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew22 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew23 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew24 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew25 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew26 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        textureNew27 = new Texture2D(16, 16, TextureFormat.PVRTC_RGBA4, false);
        yield return new WaitForSeconds(0.125f);
        // Takes the decoded image from each finished request. The resulting texture has the PNG's
        // own size, and that size later sets the sprite rectangle.
        textureNew1 = www1.texture;
        // Yields the already finished request between reads, so this phase has no fixed 0.125
        // second pauses.
        yield return www1;
        textureNew2 = www2.texture;
        yield return www2;
        textureNew3 = www3.texture;
        yield return www3;
        textureNew4 = www4.texture;
        yield return www4;
        textureNew5 = www5.texture;
        yield return www5;
        textureNew6 = www6.texture;
        yield return www6;
        textureNew7 = www7.texture;
        yield return www7;
        textureNew8 = www8.texture;
        yield return www8;
        textureNew9 = www9.texture;
        yield return www9;
        textureNew10 = www10.texture;
        yield return www10;
        textureNew11 = www11.texture;
        yield return www11;
        textureNew12 = www12.texture;
        yield return www12;
        textureNew13 = www13.texture;
        yield return www13;
        textureNew14 = www14.texture;
        yield return www14;
        textureNew15 = www15.texture;
        yield return www15;
        textureNew16 = www16.texture;
        yield return www16;
        textureNew17 = www17.texture;
        yield return www17;
        textureNew18 = www18.texture;
        yield return www18;
        textureNew19 = www19.texture;
        yield return www19;
        textureNew20 = www20.texture;
        yield return www20;
        textureNew21 = www21.texture;
        yield return www21;
        textureNew22 = www22.texture;
        yield return www22;
        textureNew23 = www23.texture;
        yield return www23;
        textureNew24 = www24.texture;
        yield return www24;
        textureNew25 = www25.texture;
        yield return www25;
        textureNew26 = www26.texture;
        yield return www26;
        textureNew27 = www27.texture;
        yield return www27;
        // Gives material 1 its loaded image. With 54 pauses before this point, cu1m changes no
        // sooner than 6.75 seconds after loadem starts. cu27m changes no sooner than 10 seconds,
        // since 26 more pauses separate them.
        cu1m.mainTexture = textureNew1;
        yield return new WaitForSeconds(0.125f);
        cu2m.mainTexture = textureNew2;
        yield return new WaitForSeconds(0.125f);
        cu3m.mainTexture = textureNew3;
        yield return new WaitForSeconds(0.125f);
        cu4m.mainTexture = textureNew4;
        yield return new WaitForSeconds(0.125f);
        cu5m.mainTexture = textureNew5;
        yield return new WaitForSeconds(0.125f);
        cu6m.mainTexture = textureNew6;
        yield return new WaitForSeconds(0.125f);
        cu7m.mainTexture = textureNew7;
        yield return new WaitForSeconds(0.125f);
        cu8m.mainTexture = textureNew8;
        yield return new WaitForSeconds(0.125f);
        cu9m.mainTexture = textureNew9;
        yield return new WaitForSeconds(0.125f);
        cu10m.mainTexture = textureNew10;
        yield return new WaitForSeconds(0.125f);
        cu11m.mainTexture = textureNew11;
        yield return new WaitForSeconds(0.125f);
        cu12m.mainTexture = textureNew12;
        yield return new WaitForSeconds(0.125f);
        cu13m.mainTexture = textureNew13;
        yield return new WaitForSeconds(0.125f);
        cu14m.mainTexture = textureNew14;
        yield return new WaitForSeconds(0.125f);
        cu15m.mainTexture = textureNew15;
        yield return new WaitForSeconds(0.125f);
        cu16m.mainTexture = textureNew16;
        yield return new WaitForSeconds(0.125f);
        cu17m.mainTexture = textureNew17;
        yield return new WaitForSeconds(0.125f);
        cu18m.mainTexture = textureNew18;
        yield return new WaitForSeconds(0.125f);
        cu19m.mainTexture = textureNew19;
        yield return new WaitForSeconds(0.125f);
        cu20m.mainTexture = textureNew20;
        yield return new WaitForSeconds(0.125f);
        cu21m.mainTexture = textureNew21;
        yield return new WaitForSeconds(0.125f);
        cu22m.mainTexture = textureNew22;
        yield return new WaitForSeconds(0.125f);
        cu23m.mainTexture = textureNew23;
        yield return new WaitForSeconds(0.125f);
        cu24m.mainTexture = textureNew24;
        yield return new WaitForSeconds(0.125f);
        cu25m.mainTexture = textureNew25;
        yield return new WaitForSeconds(0.125f);
        cu26m.mainTexture = textureNew26;
        yield return new WaitForSeconds(0.125f);
        cu27m.mainTexture = textureNew27;
        yield return new WaitForSeconds(0.125f);
        // Copies the texture reference from cuNm rather than from textureNewN, so cuNmg matches
        // whatever cuNm holds at this moment. If other code set cuNm.mainTexture during the
        // earlier pauses, cuNmg gets that texture instead.
        cu1mg.mainTexture = cu1m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu2mg.mainTexture = cu2m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu3mg.mainTexture = cu3m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu4mg.mainTexture = cu4m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu5mg.mainTexture = cu5m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu6mg.mainTexture = cu6m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu7mg.mainTexture = cu7m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu8mg.mainTexture = cu8m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu9mg.mainTexture = cu9m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu10mg.mainTexture = cu10m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu11mg.mainTexture = cu11m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu12mg.mainTexture = cu12m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu13mg.mainTexture = cu13m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu14mg.mainTexture = cu14m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu15mg.mainTexture = cu15m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu16mg.mainTexture = cu16m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu17mg.mainTexture = cu17m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu18mg.mainTexture = cu18m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu19mg.mainTexture = cu19m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu20mg.mainTexture = cu20m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu21mg.mainTexture = cu21m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu22mg.mainTexture = cu22m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu23mg.mainTexture = cu23m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu24mg.mainTexture = cu24m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu25mg.mainTexture = cu25m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        cu26mg.mainTexture = cu26m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        // Last copy. After its pause both material sets hold the same 27 textures, 108 pauses or
        // 13.5 seconds into loadem.
        cu27mg.mainTexture = cu27m.mainTexture;
        yield return new WaitForSeconds(0.125f);
        // Wraps the whole loaded texture as a sprite with a centred pivot at 100 pixels per unit.
        // For a 512 by 256 PNG, the rect is (0, 0, 512, 256) and the sprite spans 5.12 by 2.56
        // world units.
        sprites1 = Sprite.Create(textureNew1, new Rect(0f, 0f, textureNew1.width, textureNew1.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites2 = Sprite.Create(textureNew2, new Rect(0f, 0f, textureNew2.width, textureNew2.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites3 = Sprite.Create(textureNew3, new Rect(0f, 0f, textureNew3.width, textureNew3.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites4 = Sprite.Create(textureNew4, new Rect(0f, 0f, textureNew4.width, textureNew4.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites5 = Sprite.Create(textureNew5, new Rect(0f, 0f, textureNew5.width, textureNew5.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites6 = Sprite.Create(textureNew6, new Rect(0f, 0f, textureNew6.width, textureNew6.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites7 = Sprite.Create(textureNew7, new Rect(0f, 0f, textureNew7.width, textureNew7.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites8 = Sprite.Create(textureNew8, new Rect(0f, 0f, textureNew8.width, textureNew8.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites9 = Sprite.Create(textureNew9, new Rect(0f, 0f, textureNew9.width, textureNew9.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites10 = Sprite.Create(textureNew10, new Rect(0f, 0f, textureNew10.width, textureNew10.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites11 = Sprite.Create(textureNew11, new Rect(0f, 0f, textureNew11.width, textureNew11.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites12 = Sprite.Create(textureNew12, new Rect(0f, 0f, textureNew12.width, textureNew12.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites13 = Sprite.Create(textureNew13, new Rect(0f, 0f, textureNew13.width, textureNew13.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites14 = Sprite.Create(textureNew14, new Rect(0f, 0f, textureNew14.width, textureNew14.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites15 = Sprite.Create(textureNew15, new Rect(0f, 0f, textureNew15.width, textureNew15.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites16 = Sprite.Create(textureNew16, new Rect(0f, 0f, textureNew16.width, textureNew16.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites17 = Sprite.Create(textureNew17, new Rect(0f, 0f, textureNew17.width, textureNew17.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites18 = Sprite.Create(textureNew18, new Rect(0f, 0f, textureNew18.width, textureNew18.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites19 = Sprite.Create(textureNew19, new Rect(0f, 0f, textureNew19.width, textureNew19.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites20 = Sprite.Create(textureNew20, new Rect(0f, 0f, textureNew20.width, textureNew20.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites21 = Sprite.Create(textureNew21, new Rect(0f, 0f, textureNew21.width, textureNew21.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites22 = Sprite.Create(textureNew22, new Rect(0f, 0f, textureNew22.width, textureNew22.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites23 = Sprite.Create(textureNew23, new Rect(0f, 0f, textureNew23.width, textureNew23.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites24 = Sprite.Create(textureNew24, new Rect(0f, 0f, textureNew24.width, textureNew24.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites25 = Sprite.Create(textureNew25, new Rect(0f, 0f, textureNew25.width, textureNew25.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        sprites26 = Sprite.Create(textureNew26, new Rect(0f, 0f, textureNew26.width, textureNew26.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        // Last sprite. It appears after 134 pauses, or 16.75 seconds, into loadem, so code that
        // needs every sprite cannot expect them all before then.
        sprites27 = Sprite.Create(textureNew27, new Rect(0f, 0f, textureNew27.width, textureNew27.height), new Vector2(0.5f, 0.5f), 100f);
        yield return new WaitForSeconds(0.125f);
        // Ends the coroutine. Nothing signals completion, so other code can tell loading is done
        // only by inspecting the fields it needs.
        yield break;
    }

    // Update is called once per frame
    void Update() {
        
    }
}
