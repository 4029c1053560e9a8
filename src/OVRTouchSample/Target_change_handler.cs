/*
 * Runs a lane target menu from the left Touch controller and swaps the picture on the selected
 * lane's target. A left-thumbstick click reads the lane number stored under the PlayerPrefs key
 * "rangelanetarget", as long as Outdoor_Range is off and mlockout is clear. It then points
 * targetholder and menuPos at that lane's objects, spawns a copy of MenuObject at menuPos, parents
 * the pointer to the left controller and sets the lock. The public ct, ctH and ctS methods each
 * pass a style key and the current targetholder to AT_load.ins.fetch_target; the key gets a "g"
 * suffix when Glow_Targets is set. custarget1 puts a local image file on that holder instead.
 * Destroycanvas removes the spawned menu, hides the pointer and clears the lock, so the next click
 * can spawn a menu again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Oculus.Platform;
using UnityEngine.UI;
using System;
using Oculus;
using CurvedUI;
using UnityEngine.Events;


namespace OVRTouchSample
{
    public class Target_change_handler : MonoBehaviour
    {

        /// <summary>
        /// When true, the thumbstick click in Update never opens the menu. The slide and select
        /// events still fire.
        /// </summary>
        public bool Outdoor_Range = false;
        /// <summary>
        /// Picks between the plain key and the key with a "g" suffix in every ct, ctH and ctS
        /// method, and is read at the moment that method is called.
        /// </summary>
        public bool Glow_Targets = false;
        /// <summary>
        /// Set by lmenu right after a menu is spawned and cleared by umenu from Destroycanvas.
        /// While it is set, Update spawns no further menu.
        /// </summary>
        public bool mlockout = false;

        /// <summary>
        /// Invoked in the frame the left thumbstick is first pushed up, whatever the values of
        /// mlockout and Outdoor_Range.
        /// </summary>
        public UnityEvent slidereleaser;
        /// <summary>
        /// Invoked in the frame the left thumbstick is first pushed right, and it is likewise
        /// unaffected by the lock.
        /// </summary>
        public UnityEvent selectfirer;
        /// <summary>
        /// Invoked right after a menu is spawned. unlockmenu is its counterpart and is invoked from
        /// Destroycanvas before the lock flag itself is cleared.
        /// </summary>
        public UnityEvent lockmenu;
        public UnityEvent unlockmenu;



        void Start()
        {
            // Clears any lock value saved with the scene or set in the inspector, so the first
            // thumbstick click can open the menu.
            mlockout = false;
        }

        /// <summary>
        /// File URL of an absolute path, read through WWW by gocusttarget1.
        /// </summary>
        public string cust1_url = "file:///C:\\ctargets\\cus_target1.jpg";

        /// <summary>
        /// Starts the load on AT_load.ins, so that object runs it, not this one. StartCoroutine
        /// runs this wrapper up to its first yield at once. As a result, the targetholder handed
        /// over is the one current when a ct method was called, and a later lane change does not
        /// redirect that call.
        /// </summary>
        IEnumerator fetchit(string getit)
        {
            AT_load.ins.StartCoroutine(AT_load.ins.fetch_target(getit, targetholder));
            // Yielding once ends this wrapper on the next frame, while the load it started keeps
            // running on the other behaviour.
            yield return null;

        }
        /// <summary>
        /// Controller passed to every OVRInput query in Update. The field is private but
        /// serialized, so its value comes from the inspector.
        /// </summary>
        [SerializeField]
        private OVRInput.Controller m_handedness;
        /// <summary>
        /// Pointer object shown when a menu spawns, parented to the active controller by
        /// SwitchHandTo and hidden again by Destroycanvas.
        /// </summary>
        public GameObject lpointer;


        /// <summary>
        /// Tells CurvedUI which hand to use, then moves the pointer under that hand's controller
        /// transform so it follows the controller.
        /// </summary>
        private void SwitchHandTo(CurvedUIInputModule.Hand newHand)
        {
            CurvedUIInputModule.Instance.UsedHand = newHand;
            // Attach the curvedUI pointer to the remote.
            //
            // In your project, do it for the currently active controller.
            // You can get the controller transform like this: CurvedUIInputModule.Instance.ControllerTransform
            // If you still want to support both hands, listen to map Hand.Left and Hand.Right to specific controllers 
            if(CurvedUIInputModule.Instance.ControllerTransform)
            {

               // Passing false keeps the pointer's local position, rotation and scale rather than
               // its world pose, so it ends up placed relative to the controller instead of
               // staying where it was in the world.
               lpointer.transform.SetParent(CurvedUIInputModule.Instance.ControllerTransform, false);
               lpointer.transform.ResetTransform();
               // Aims the pointer's forward axis along CurvedUI's pointing direction by looking at
               // a point one step along that direction from the pointer itself.
               lpointer.transform.LookAt(lpointer.transform.position + CurvedUIInputModule.Instance.ControllerPointingDirection);
    
            }
            else
            {
                // Reached when CurvedUI reports no controller transform. The pointer keeps its old
                // parent and pose, and only this error is logged.
                Debug.LogError("CURVEDUI: No Active controller that can be used as a parent of the pointer. Is the controller gameobject present on the scene and active?");
            }
        }

        /// <summary>
        /// Downloads the image at cust1_url into a new texture and puts it on targetholder's
        /// material once the request has finished.
        /// </summary>
        IEnumerator gocusttarget1()
        {
                // A 4×4 DXT1 placeholder; LoadImageIntoTexture replaces its size and pixel data
                // with those of the loaded image.
                Texture2D tex = new Texture2D(4, 4, TextureFormat.DXT1, false);
                WWW www = new WWW(cust1_url);
                yield return www;
                www.LoadImageIntoTexture(tex);
                // targetholder is read only after the download completes, so if the lane changed
                // in the meantime, the picture goes on the newly chosen holder. Renderer.material
                // gives this renderer its own material instance, so other objects sharing the
                // original material keep their texture.
                targetholder.GetComponent<Renderer>().material.mainTexture = tex;
                yield return new WaitForSeconds(.1f);
        }

        public void custarget1()
        {
                // Unlike fetchit's load, this download runs on this behaviour, so deactivating or
                // destroying this object stops it.
                StartCoroutine(gocusttarget1());
        }

        

        /// <summary>
        /// Target whose picture the ct methods and custarget1 change. checkcase overwrites it with
        /// one of the lane holders below. It keeps its inspector value until a lane number from 1
        /// to 12 is read.
        /// </summary>
        public GameObject targetholder;
        /// <summary>
        /// Left-lane holders, chosen by lane numbers 1 to 7 in checkcase; lane 1 picks
        /// targetholder1 and lane 7 picks targetholder7.
        /// </summary>
        public GameObject targetholder1;
        public GameObject targetholder2;
        public GameObject targetholder3;
        public GameObject targetholder4;
        public GameObject targetholder5;
        public GameObject targetholder6;
        public GameObject targetholder7;

        /// <summary>
        /// Right-lane holders, chosen by lane numbers 8 to 12; lane 8 picks rtargetholder1 and lane
        /// 12 picks rtargetholder5.
        /// </summary>
        public GameObject rtargetholder1;
        public GameObject rtargetholder2;
        public GameObject rtargetholder3;
        public GameObject rtargetholder4;
        public GameObject rtargetholder5;

        public GameObject cust1;


        //dynamic functions coordinate below
        public void ct1()
        {
            // Each ctN sends key "fN", or "fNg" when Glow_Targets is true. For example, ct1 sends
            // "f1" normally and "f1g" with glow on, and the load goes to whatever targetholder
            // holds at that moment.
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f1"));
            }
            else
            {
                StartCoroutine(fetchit("f1g"));
            }
        }
        /// <summary>
        /// Same two-key choice as ct1 for style 2, giving "f2" or "f2g". These methods differ only
        /// in the number inside both keys.
        /// </summary>
        public void ct2()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f2"));
            }
            else
            {
                StartCoroutine(fetchit("f2g"));
            }
        }
        public void ct3()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f3"));
            }
            else
            {
                StartCoroutine(fetchit("f3g"));
            }
        }
        public void ct4()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f4"));
            }
            else
            {
                StartCoroutine(fetchit("f4g"));
            }
        }
        public void ct5()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f5"));
            }
            else
            {
                StartCoroutine(fetchit("f5g"));
            }
        }
        public void ct6()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f6"));
            }
            else
            {
                StartCoroutine(fetchit("f6g"));
            }
        }
        public void ct7()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f7"));
            }
            else
            {
                StartCoroutine(fetchit("f7g"));
            }
        }
        public void ct8()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f8"));
            }
            else
            {
                StartCoroutine(fetchit("f8g"));
            }
        }
        public void ct9()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f9"));
            }
            else
            {
                StartCoroutine(fetchit("f9g"));
            }
        }
        public void ct10()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f10"));
            }
            else
            {
                StartCoroutine(fetchit("f10g"));
            }
        }
        public void ct11()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f11"));
            }
            else
            {
                StartCoroutine(fetchit("f11g"));
            }
        }
        public void ct12()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f12"));
            }
            else
            {
                StartCoroutine(fetchit("f12g"));
            }
        }
        public void ct13()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f13"));
            }
            else
            {
                StartCoroutine(fetchit("f13g"));
            }
        }
        public void ct14()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f14"));
            }
            else
            {
                StartCoroutine(fetchit("f14g"));
            }
        }
        public void ct15()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f15"));
            }
            else
            {
                StartCoroutine(fetchit("f15g"));
            }
        }
        public void ct16()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f16"));
            }
            else
            {
                StartCoroutine(fetchit("f16g"));
            }
        }
        public void ct17()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f17"));
            }
            else
            {
                StartCoroutine(fetchit("f17g"));
            }
        }
        public void ct18()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f18"));
            }
            else
            {
                StartCoroutine(fetchit("f18g"));
            }
        }
        public void ct19()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f19"));
            }
            else
            {
                StartCoroutine(fetchit("f19g"));
            }
        }
        public void ct20()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f20"));
            }
            else
            {
                StartCoroutine(fetchit("f20g"));
            }
        }
        public void ct21()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f21"));
            }
            else
            {
                StartCoroutine(fetchit("f21g"));
            }
        }
        public void ct22()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f22"));
            }
            else
            {
                StartCoroutine(fetchit("f22g"));
            }
        }
        public void ct23()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f23"));
            }
            else
            {
                StartCoroutine(fetchit("f23g"));
            }
        }
        public void ct24()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f24"));
            }
            else
            {
                StartCoroutine(fetchit("f24g"));
            }
        }
        public void ct25()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f25"));
            }
            else
            {
                StartCoroutine(fetchit("f25g"));
            }
        }

        public void ct26()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f26"));
            }
            else
            {
                StartCoroutine(fetchit("f26g"));
            }
        }
        public void ct27()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f27"));
            }
            else
            {
                StartCoroutine(fetchit("f27g"));
            }
        }
        public void ct28()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f28"));
            }
            else
            {
                StartCoroutine(fetchit("f28g"));
            }
        }
        public void ct29()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f29"));
            }
            else
            {
                StartCoroutine(fetchit("f29g"));
            }
        }
        public void ct30()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f30"));
            }
            else
            {
                StartCoroutine(fetchit("f30g"));
            }
        }
        public void ct31()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f31"));
            }
            else
            {
                StartCoroutine(fetchit("f31g"));
            }
        }
        public void ct32()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f32"));
            }
            else
            {
                StartCoroutine(fetchit("f32g"));
            }
        }
        public void ct33()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f33"));
            }
            else
            {
                StartCoroutine(fetchit("f33g"));
            }
        }
        public void ct34()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f34"));
            }
            else
            {
                StartCoroutine(fetchit("f34g"));
            }
        }
        public void ct35()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f35"));
            }
            else
            {
                StartCoroutine(fetchit("f35g"));
            }
        }
        public void ct36()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f36"));
            }
            else
            {
                StartCoroutine(fetchit("f36g"));
            }
        }
        public void ct37()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f37"));
            }
            else
            {
                StartCoroutine(fetchit("f37g"));
            }
        }
        public void ct38()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f38"));
            }
            else
            {
                StartCoroutine(fetchit("f38g"));
            }
        }
        public void ct39()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f39"));
            }
            else
            {
                StartCoroutine(fetchit("f39g"));
            }
        }
        public void ct40()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f40"));
            }
            else
            {
                StartCoroutine(fetchit("f40g"));
            }
        }
        public void ct41()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f41"));
            }
            else
            {
                StartCoroutine(fetchit("f41g"));
            }
        }
        public void ct42()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f42"));
            }
            else
            {
                StartCoroutine(fetchit("f42g"));
            }
        }
        public void ct43()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f43"));
            }
            else
            {
                StartCoroutine(fetchit("f43g"));
            }
        }
        public void ct44()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f44"));
            }
            else
            {
                StartCoroutine(fetchit("f44g"));
            }
        }
        public void ct45()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f45"));
            }
            else
            {
                StartCoroutine(fetchit("f45g"));
            }
        }
        public void ct46()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f46"));
            }
            else
            {
                StartCoroutine(fetchit("f46g"));
            }
        }
        public void ct47()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f47"));
            }
            else
            {
                StartCoroutine(fetchit("f47g"));
            }
        }
        public void ct48()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f48"));
            }
            else
            {
                StartCoroutine(fetchit("f48g"));
            }
        }
        public void ct49()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f49"));
            }
            else
            {
                StartCoroutine(fetchit("f49g"));
            }
        }
        public void ct50()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f50"));
            }
            else
            {
                StartCoroutine(fetchit("f50g"));
            }
        }
        public void ct51()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f51"));
            }
            else
            {
                StartCoroutine(fetchit("f51g"));
            }
        }
        public void ct52()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f52"));
            }
            else
            {
                StartCoroutine(fetchit("f52g"));
            }
        }
        public void ct53()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f53"));
            }
            else
            {
                StartCoroutine(fetchit("f53g"));
            }
        }
        public void ct54()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f54"));
            }
            else
            {
                StartCoroutine(fetchit("f54g"));
            }
        }
        public void ct55()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f55"));
            }
            else
            {
                StartCoroutine(fetchit("f55g"));
            }
        }
        public void ct56()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f56"));
            }
            else
            {
                StartCoroutine(fetchit("f56g"));
            }
        }
        public void ct57()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f57"));
            }
            else
            {
                StartCoroutine(fetchit("f57g"));
            }
        }
        public void ct58()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f58"));
            }
            else
            {
                StartCoroutine(fetchit("f58g"));
            }
        }
        public void ct59()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f59"));
            }
            else
            {
                StartCoroutine(fetchit("f59g"));
            }
        }
        /// <summary>
        /// Highest numbered style: ct1 to ct60 each have exactly one method and one pair of keys.
        /// </summary>
        public void ct60()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("f60"));
            }
            else
            {
                StartCoroutine(fetchit("f60g"));
            }
        }

        //Hostage functions

        public void ctH1()
        {
            // Hostage styles follow the same glow switch with keys "fH1" to "fH6". For example,
            // ctH3 with Glow_Targets true sends "fH3g".
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fH1"));
            }
            else
            {
                StartCoroutine(fetchit("fH1g"));
            }
        }
        public void ctH2()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fH2"));
            }
            else
            {
                StartCoroutine(fetchit("fH2g"));
            }
        }
        public void ctH3()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fH3"));
            }
            else
            {
                StartCoroutine(fetchit("fH3g"));
            }
        }
        public void ctH4()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fH4"));
            }
            else
            {
                StartCoroutine(fetchit("fH4g"));
            }
        }
        public void ctH5()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fH5"));
            }
            else
            {
                StartCoroutine(fetchit("fH5g"));
            }
        }
        public void ctH6()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fH6"));
            }
            else
            {
                StartCoroutine(fetchit("fH6g"));
            }
        }


        //Short Range Target Styles

        public void ctS1()
        {
            // Short-range styles send "fS1" or "fS2", becoming "fS1g" or "fS2g" when Glow_Targets
            // is set.
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fS1"));
            }
            else
            {
                StartCoroutine(fetchit("fS1g"));
            }
        }

        public void ctS2()
        {
            if(Glow_Targets == false)
            {
                StartCoroutine(fetchit("fS2"));
            }
            else
            {
                StartCoroutine(fetchit("fS2g"));
            }
        }


        //end dynamic functions
        public Material t1;
        public Material t2;
        public Material t3;
        public Material t4;
        public Material t5;
        public Material t6;
        public Material t7;
        public Material t8;
        public Material t9;
        public Material t10;
        public Material t11;
        public Material t12;
        public Material t13;
        public Material t14;
        public Material t15;
        public Material t16;
        public Material t17;
        public Material t18;
        public Material t19;
        public Material t20;
        public Material t21;
        public Material t22;
        public Material t23;
        public Material t24;
        public Material t25;
        public Material t26;
        public Material t27;
        public Material t28;
        public Material t29;
        public Material t30;
        public Material t31;
        public Material t32;
        public Material t33;
        public Material t34;
        public Material t35;
        public Material t36;
        public Material t37;
        public Material t38;
        public Material t39;
        public Material t40;
        public Material t41;
        public Material t42;
        public Material t43;
        public Material t44;
        public Material t45;
        public Material t46;
        public Material t47;
        public Material t48;
        public Material t49;
        public Material t50;
        public Material t51;
        public Material t52;
        public Material t53;
        public Material t54;
        public Material t55;
        public Material t56;
        public Material t57;
        public Material t58;
        public Material t59;
        public Material t60;

        public Material tH1;
        public Material tH2;
        public Material tH3;
        public Material tH4;
        public Material tH5;
        public Material tH6;

        public Material tS1;
        public Material tS2;


        /// <summary>
        /// Spawn anchor for the menu clone. checkcase points it at menuPos1 to menuPos7 or
        /// rmenuPos1 to rmenuPos5, using the same lane number that picks targetholder. So whenever
        /// a lane matches, the menu and the target come from the same lane.
        /// </summary>
        public Transform menuPos;

        /// <summary>
        /// Template that Update switches on just long enough to clone it, so the clone spawns
        /// active while the template itself ends up hidden again.
        /// </summary>
        public GameObject MenuObject;

        public Transform menuPos1;

        public Transform menuPos2;

        public Transform menuPos3;

        public Transform menuPos4;

        public Transform menuPos5;

        public Transform menuPos6;

        public Transform menuPos7;
        /// <summary>
        /// Right-lane anchors, paired with rtargetholder1 to rtargetholder5 for lane numbers 8 to
        /// 12.
        /// </summary>
        public Transform rmenuPos1;

        public Transform rmenuPos2;

        public Transform rmenuPos3;

        public Transform rmenuPos4;

        public Transform rmenuPos5;

        public AssetBundle results;


        /// <summary>
        /// Sets the lock that stops Update from spawning another menu; Update calls it right after
        /// each spawn.
        /// </summary>
        public void lmenu()
        {
            mlockout = true;
        }


        /// <summary>
        /// Clears that lock; Destroycanvas calls it after tearing the menu down.
        /// </summary>
        public void umenu()
        {
            mlockout = false;
        }

        //Destroy Canvas Script

        public void Destroycanvas()
        {
            //Clean Up Menu
             lpointer.active = false;
            // Removes the first object found with the tag "canvasclone". If several objects carry
            // that tag, one call removes only one of them. Destroy takes effect at the end of the
            // current frame, not immediately.
            Destroy(GameObject.FindWithTag("canvasclone"));
            
            // unlockmenu listeners run before umenu clears mlockout, so during their call the menu
            // still counts as locked.
            unlockmenu.Invoke();
            umenu(); 
        }

        /// <summary>
        /// Maps the saved lane number onto the matching target holder and menu anchor. All
        /// assignments happen before the first yield, so they are complete when StartCoroutine
        /// returns.
        /// </summary>
        IEnumerator checkcase()
        {
            

            // PlayerPrefs.GetInt returns 0 when the key is absent, and 0 matches no case, so
            // targetholder and menuPos keep their current values. The same holds for any number
            // outside 1 to 12.
            trstatus = PlayerPrefs.GetInt("rangelanetarget");
            switch (trstatus) 
            {
                    //Left lane tables
                case 1:
                    // Lanes 1 to 7 pair targetholderN with menuPosN; for example, lane 3 gives
                    // targetholder3 and menuPos3.
                    targetholder = targetholder1;
                    menuPos = menuPos1;
                    break;
                case 2:
                    targetholder = targetholder2;
                    menuPos = menuPos2;
                    break;
                case 3:
                    targetholder = targetholder3;
                    menuPos = menuPos3;
                    break;
                case 4:
                    targetholder = targetholder4;
                    menuPos = menuPos4;
                    break;
                case 5:
                    targetholder = targetholder5;
                    menuPos = menuPos5;
                    break;
                case 6:
                    targetholder = targetholder6;
                    menuPos = menuPos6;
                    break;
                case 7:
                    targetholder = targetholder7;
                    menuPos = menuPos7;
                    break;

           //Right lane tables

                case 8:
                    // Lanes 8 to 12 are offset by 7 into the right-lane fields: lane 9 gives
                    // rtargetholder2 and rmenuPos2.
                    targetholder = rtargetholder1;
                    menuPos = rmenuPos1;
                    break;
                case 9:
                    targetholder = rtargetholder2;
                    menuPos = rmenuPos2;
                    break;
                case 10:
                    targetholder = rtargetholder3;
                    menuPos = rmenuPos3;
                    break;
                case 11:
                    targetholder = rtargetholder4;
                    menuPos = rmenuPos4;
                    break;
                case 12:
                    targetholder = rtargetholder5;
                    menuPos = rmenuPos5;
                    break;
            }
       
            // Runs only after the assignments, so the caller in Update has already moved on and
            // does not wait for this delay.
            yield return new WaitForSeconds(.1f);
        }
        /// <summary>
        /// Last lane number read by checkcase. It is public, so it shows in the inspector, but it
        /// is overwritten on every menu spawn.
        /// </summary>
        public int trstatus = 0;

        //End of Special Functions

        void Update()
        {

            // GetDown is true only in the frame the direction is first pressed, so holding the
            // stick up invokes the event once.
            if (OVRInput.GetDown(OVRInput.RawButton.LThumbstickUp, m_handedness))
            {
               slidereleaser.Invoke();
            }

            if (OVRInput.GetDown(OVRInput.RawButton.LThumbstickRight, m_handedness))
            {
                selectfirer.Invoke();
            }
            
            // Opens the menu only on a fresh click, only when this is not the outdoor range, and
            // only while no menu holds the lock.
            if (OVRInput.GetDown(OVRInput.RawButton.LThumbstick, m_handedness) && Outdoor_Range == false && !mlockout)
            {

                // The template is activated first so that the clone made below is active.
                MenuObject.SetActive(true);
                // StartCoroutine runs checkcase synchronously up to its WaitForSeconds. So
                // targetholder and menuPos already point at the chosen lane when the next line
                // reads menuPos.
                StartCoroutine(checkcase());
                // menuPos must be set, either in the inspector or by a matching lane number,
                // before the first click. The clone takes its position and rotation.
                Instantiate(MenuObject, menuPos.transform.position, menuPos.transform.rotation);
                MenuObject.SetActive(false);
                lpointer.active = true;
                // Moves the pointer onto the left controller so the newly spawned menu can be
                // aimed at.
                SwitchHandTo(CurvedUIInputModule.Hand.Left);
                // lockmenu listeners run before lmenu sets the flag, so the lock becomes effective
                // for the next frame's Update.
                lockmenu.Invoke();
                lmenu();

            }
        }




    }
}
