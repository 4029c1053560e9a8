/*
 * Drives a step-by-step tutorial as a state machine held in stepstatus. Each handler, and Damage,
 * acts only when stepstatus holds its own step number, so calls that arrive out of order do
 * nothing. When it acts, it sets and plays a narration clip, shows or hides controller hint
 * objects, and advances stepstatus. From step 1 the order is 14, 15, 2, 3, 4, 5, and then 6
 * through 13. A timed coroutine moves step 10 to 11, and step 13 loads scene 1 after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Tutorial_Manager : MonoBehaviour
{
    // Start is called before the first frame update
    public int stepstatus = 1;
    /// <summary>
    /// step1 is the one AudioSource for all narration; each step assigns a new clip to it and plays
    /// it.
    /// </summary>
    public AudioSource step1;
    public AudioClip step2f;
    public AudioClip step3f;
    public AudioClip step3_bf;
    public AudioClip step3_cf;
    public AudioClip step4f;
    public AudioClip step5f;
    public AudioClip step6f;
    public AudioClip step7f;
    public AudioClip step8f;
    public AudioClip step9f;
    public AudioClip step10f;
    public AudioClip step11f;
    public AudioClip step12f;
    public AudioClip step13f;
    public AudioClip step14f;
    public GameObject gmag;

    public GameObject bullet;

    public GameObject ammopile;
    public GameObject teleportmag;
    /// <summary>
    /// magstate is set to 1 by magpickup and to 0 by magpdrop, but nothing in this class reads it.
    /// </summary>
    public int magstate;
   
    public OvrAvatar myAvatar;

    public GameObject Right_C_B;
    public GameObject Right_C_A;
    public GameObject Right_C_T;
    public GameObject Right_C_G;
    public GameObject Right_C_Tr;
    public GameObject Left_C_Y;
    public GameObject Left_C_X;
    public GameObject Left_C_T;
    public GameObject Left_C_G;
    public GameObject Left_C_Tr;
    public GameObject TeleportH;

    public GameObject Thumbsafety;
    void Start()
    {
      
        myAvatar.StartWithControllers=true;
        // Grip hints appear three seconds after start, through enablegrips.
        StartCoroutine(enablegrips());
        
      
    }
  public void gun_pickup(){
        if(stepstatus==0){
        step1.clip = step2f;
        step1.Play();
        stepstatus=1;
        }
    }
    public void drop_gun(){
        if(stepstatus==1){
            Right_C_G.active=false;
            Left_C_G.active=false;
        step1.clip = step3f;
        step1.Play();
        stepstatus=14; 
        gmag.active=true;
       
        }
    }

    public void pull_slideback(){
        if(stepstatus==14){
        step1.clip = step3_bf;
        step1.Play();
        stepstatus=15; 
        }  
    }
    public void take_shot(){
        if(stepstatus==15){
        step1.clip = step3_cf;
        step1.Play();
        stepstatus=2; 
        }  
    }
    public void magpickup(){
        magstate=1;

    }
    public void magpdrop(){
        magstate=0;
    }
   
    /// <summary>
    /// Damage ignores its argument and only advances step 2 to 3. Because it is private, it can be
    /// reached from outside only through Unity messaging such as SendMessage.
    /// </summary>
    void Damage(float damage){

       
        
        if(stepstatus==2){
            Right_C_Tr.active=true;
            Left_C_Tr.active=true;
            step1.clip = step4f;
            step1.Play();
            stepstatus=3; 
        }

    }
    public void magejected(){
        
        if(stepstatus==3){
            Right_C_Tr.active=false;
            Left_C_Tr.active=false;
            step1.clip = step5f;
            step1.Play();
            bullet.active=true;
            stepstatus=4; 
        }

    }

    /// <summary>
    /// The step 5 check comes before the step 4 check so that one call advances only one step. From
    /// 4 the first check fails and the second sets 5. If the blocks were swapped, a single call
    /// would go from 4 straight to 6.
    /// </summary>
    public void ammoadded(){

       if(stepstatus==5){
           step1.clip=step7f;
           step1.Play();
           stepstatus=6;
       }

       if(stepstatus==4){
           step1.clip=step6f;
           step1.Play();
           ammopile.active=true;
           stepstatus=5;

       }
       

    }

    public void targetmenu_selected(){
        if(stepstatus==6){
        Left_C_T.active=true;
        step1.clip = step8f;
        step1.Play();
        stepstatus=7;
        Thumbsafety.active=true;
        
        }
    }
    public void targetselectmenu_spawn(){
         if(stepstatus==7){
        Left_C_T.active=false;
        step1.clip = step9f;
        step1.Play();
        stepstatus=8;
        }
    }
    public void targetselectmenu_close(){
         if(stepstatus==8){
        Right_C_T.active=true;
        step1.clip = step10f;
        step1.Play();
        stepstatus=9;
        }

    }
    public void armorymenu_spawn(){
         if(stepstatus==9){
        Right_C_T.active=false;
        step1.clip = step11f;
        step1.Play();
        stepstatus=10;
        }   

    }
    public void armorymenu_close(){
         // This step leaves stepstatus at 10, and spawnmag sets it to 11 after 52 seconds. A
         // further call during that wait plays the clip again and starts both coroutines again.
         if(stepstatus==10){
        step1.clip = step12f;
        step1.Play();
        StartCoroutine(enableteleport());
        StartCoroutine(spawnmag());
        }
    }
    public void teleport_begin(){
         if(stepstatus==11){
             TeleportH.active=true;
        step1.clip = step13f;
        step1.Play();
        stepstatus=12;
        }
    }
    public void teleport_end(){
         if(stepstatus==12){
        Right_C_B.active=false;
        Left_C_Y.active=false;
        TeleportH.active=false;
        step1.clip = step14f;
        step1.Play();
        stepstatus=13;
        // LevelTransfer is stored as 0 before the scene change starts.
        PlayerPrefs.SetInt("LevelTransfer",0);
        StartCoroutine(AsynchronousLoad(1));
        }
    }
    IEnumerator enablegrips(){
        yield return new WaitForSeconds(3);
          Right_C_G.active=true;
          Left_C_G.active=true;
    }
    IEnumerator enableteleport(){
        yield return new WaitForSeconds(52);
        Right_C_B.active=true;
        Left_C_Y.active=true;
    }
    IEnumerator spawnmag(){
        yield return new WaitForSeconds(52);
        teleportmag.active=true;
        stepstatus=11;
    }
    IEnumerator AsynchronousLoad (int scene)
    {
        // Loading starts only nine seconds after the final step is reached.
        yield return new WaitForSeconds(9);
        AsyncOperation ao = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(scene);
        // With activation held back, the load stops at progress 0.9. The loop below checks for
        // that value each frame and then allows activation, and after that isDone becomes true and
        // the loop ends.
        ao.allowSceneActivation = false;
 
        while (! ao.isDone)
        { 
            if (ao.progress == 0.9f)
            {
                ao.allowSceneActivation = true;
            }
 
            yield return null;
        }
    }
}
