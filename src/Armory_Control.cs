/*
 * Runs a shooting-range armory menu: its buttons switch between weapon category panels, and its
 * spawn handlers put guns, magazines, ammunition and sights at one of four drop points. At start
 * it picks those drop points from a saved lane number, so every later spawn lands at the chosen
 * lane or rifle bench. Most spawn handlers store a drop point in the shared assetitem field and
 * then start fetchit, which hands the asset name and that point to the loader on AT_load.ins. The
 * attachment methods turn sight buttons on or off for the weapon just picked, and nextb and backb
 * page through those buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One component holds the whole armory: panel toggles, drop point selection and item requests all
/// read the fields below, so it must sit in a scene where those inspector references are assigned.
/// </summary>
public class Armory_Control : MonoBehaviour
    {
    /// <summary>
    /// When checked, Start skips the saved lane lookup, so the four Spawnlocation fields keep
    /// whatever was assigned in the inspector.
    /// </summary>
    public bool Outdoor_range;
    /// <summary>
    /// Hand-off slot for fetchit: each spawn handler writes a drop point here right before starting
    /// fetchit, and fetchit reads it at once as the target for the loaded item.
    /// </summary>
    public Transform assetitem;
    /// <summary>
    /// Shown by options while the category panels are hidden.
    /// </summary>
    public GameObject optionsmenu;
    /// <summary>
    /// Turned on by fetchit when a request starts and then passed to the loader along with the name
    /// and drop point.
    /// </summary>
    public GameObject Spawn_notice;

	/// <summary>
	/// Drop point group for lane 1. Each drop and rifle group has four transforms (gun, ammo,
	/// magazine, attachment), and spawnlocation copies a whole group into the Spawnlocation fields
	/// at once.
	/// </summary>
	public Transform drop1_spot1gun;
	public Transform drop1_spot1ammo;
	public Transform drop1_spot1mag;
	public Transform drop1_spot1attach;

	/// <summary>
	/// Drop point group for lane 2, chosen when the saved lane value is 2.
	/// </summary>
	public Transform drop2_spot1gun;
	public Transform drop2_spot1ammo;
	public Transform drop2_spot1mag;
	public Transform drop2_spot1attach;

    /// <summary>
    /// Lane 3 group; the pattern goes on through lane 7, so the saved values 1 to 7 pick drop1 to
    /// drop7.
    /// </summary>
    public Transform drop3_spot1gun;
    public Transform drop3_spot1ammo;
    public Transform drop3_spot1mag;
    public Transform drop3_spot1attach;

    public Transform drop4_spot1gun;
    public Transform drop4_spot1ammo;
    public Transform drop4_spot1mag;
    public Transform drop4_spot1attach;

    public Transform drop5_spot1gun;
    public Transform drop5_spot1ammo;
    public Transform drop5_spot1mag;
    public Transform drop5_spot1attach;

    public Transform drop6_spot1gun;
    public Transform drop6_spot1ammo;
    public Transform drop6_spot1mag;
    public Transform drop6_spot1attach;

    public Transform drop7_spot1gun;
    public Transform drop7_spot1ammo;
    public Transform drop7_spot1mag;
    public Transform drop7_spot1attach;

    /// <summary>
    /// First rifle bench group. The saved values 8 to 12 pick rifle1 to rifle5, following on after
    /// the seven drop lanes.
    /// </summary>
    public Transform rifle1_spot1gun;
    public Transform rifle1_spot1ammo;
    public Transform rifle1_spot1mag;
    public Transform rifle1_spot1attach;

    public Transform rifle2_spot1gun;
    public Transform rifle2_spot1ammo;
    public Transform rifle2_spot1mag;
    public Transform rifle2_spot1attach;

    public Transform rifle3_spot1gun;
    public Transform rifle3_spot1ammo;
    public Transform rifle3_spot1mag;
    public Transform rifle3_spot1attach;

    public Transform rifle4_spot1gun;
    public Transform rifle4_spot1ammo;
    public Transform rifle4_spot1mag;
    public Transform rifle4_spot1attach;

    public Transform rifle5_spot1gun;
    public Transform rifle5_spot1ammo;
    public Transform rifle5_spot1mag;
    public Transform rifle5_spot1attach;

    /// <summary>
    /// Source for the drop sound. Start sets its clip and a random pitch once, and only the direct
    /// Instantiate handlers for the beta items play it.
    /// </summary>
    public AudioSource dropsource;
	/// <summary>
	/// Clip given to dropsource in Start, before any spawn button can call Play.
	/// </summary>
	public AudioClip dropsound;

	/// <summary>
	/// Active gun drop point. Every Gun spawn handler sends items here, and spawnlocation
	/// overwrites it with the gun transform of the chosen lane.
	/// </summary>
	public Transform Spawnlocationg;
	/// <summary>
	/// Active ammo drop point, shared by loose rounds and by ammo racks, so both kinds of ammo land
	/// at the same spot.
	/// </summary>
	public Transform Spawnlocationa;
	/// <summary>
	/// Active attachment drop point. In this class only the scope spawn handlers send items here.
	/// </summary>
	public Transform Spawnlocationat;
	/// <summary>
	/// Active magazine drop point, used by every Mag spawn handler.
	/// </summary>
	public Transform Spawnlocationm;

	/// <summary>
	/// Category panels, one per weapon class. The m1select to m7select handlers show one of them
	/// and hide the rest, and each item select handler hides its own category once a weapon panel
	/// opens.
	/// </summary>
	public GameObject chandguns;
    /// <summary>
    /// Second handgun page. The category switches never touch it; only hgselect20 to hgselect25
    /// turn it off.
    /// </summary>
    public GameObject chandguns2;
    public GameObject cmachinegun;
    public GameObject csmg;
    public GameObject cshotgun;
    public GameObject cassaultgun;
    public GameObject csniperrifle;
    public GameObject cbattlerifle;
    /// <summary>
    /// Top-level category menu. Every category switch hides it, and Machinegunback shows it again.
    /// </summary>
    public GameObject menuoptions;

    /// <summary>
    /// Picks the four active drop points from the saved lane. Unity runs a coroutine's code
    /// synchronously up to its first yield, so all assignments are done by the time StartCoroutine
    /// returns in Start, before any button can spawn anything.
    /// </summary>
    IEnumerator spawnlocation()
	{
	    // GetInt gives 0 when the key has never been saved. Zero, negative values and anything
	    // above 12 match no case, so the Spawnlocation fields keep their inspector values.
	    trstatus = PlayerPrefs.GetInt("rangelanetarget");
		switch (trstatus)
		{
			// Worked case: a saved value of 3 skips cases 1 and 2 and copies the drop3 gun, ammo,
			// attachment and magazine transforms, so a later gun request lands on drop3_spot1gun.
			case 1:
				Spawnlocationg =   drop1_spot1gun; 
				Spawnlocationa =   drop1_spot1ammo; 
				Spawnlocationat =  drop1_spot1attach; 
				Spawnlocationm =   drop1_spot1mag; 
				break;
			case 2:
				Spawnlocationg =   drop2_spot1gun; 
				Spawnlocationa =   drop2_spot1ammo; 
				Spawnlocationat =  drop2_spot1attach; 
				Spawnlocationm =   drop2_spot1mag; 
				break;			
			case 3:
				Spawnlocationg =   drop3_spot1gun; 
				Spawnlocationa =   drop3_spot1ammo; 
				Spawnlocationat =  drop3_spot1attach; 
				Spawnlocationm =   drop3_spot1mag; 
				break;
			case 4:
				Spawnlocationg =   drop4_spot1gun; 
				Spawnlocationa =   drop4_spot1ammo; 
				Spawnlocationat =  drop4_spot1attach; 
				Spawnlocationm =   drop4_spot1mag; 
				break;
			case 5:
				Spawnlocationg =   drop5_spot1gun; 
				Spawnlocationa =   drop5_spot1ammo; 
				Spawnlocationat =  drop5_spot1attach; 
				Spawnlocationm =   drop5_spot1mag; 
				break;
			case 6:
				Spawnlocationg =   drop6_spot1gun; 
				Spawnlocationa =   drop6_spot1ammo; 
				Spawnlocationat =  drop6_spot1attach; 
				Spawnlocationm =   drop6_spot1mag; 
				break;
			case 7:
				Spawnlocationg =   drop7_spot1gun; 
				Spawnlocationa =   drop7_spot1ammo; 
				Spawnlocationat =  drop7_spot1attach; 
				Spawnlocationm =   drop7_spot1mag; 
				break;
			// From here the lane values move to rifle benches: 8 picks rifle1, 9 rifle2, and so on
			// up to 12 for rifle5, which is value minus 7.
			case 8:
				Spawnlocationg =   rifle1_spot1gun; 
				Spawnlocationa =   rifle1_spot1ammo; 
				Spawnlocationat =  rifle1_spot1attach; 
				Spawnlocationm =   rifle1_spot1mag; 
				break;
			case 9:
				Spawnlocationg =   rifle2_spot1gun; 
				Spawnlocationa =   rifle2_spot1ammo; 
				Spawnlocationat =  rifle2_spot1attach; 
				Spawnlocationm =   rifle2_spot1mag; 
				break;
			case 10:
				Spawnlocationg =   rifle3_spot1gun; 
				Spawnlocationa =   rifle3_spot1ammo; 
				Spawnlocationat =  rifle3_spot1attach; 
				Spawnlocationm =   rifle3_spot1mag; 
				break;
			case 11:
				Spawnlocationg =   rifle4_spot1gun; 
				Spawnlocationa =   rifle4_spot1ammo; 
				Spawnlocationat =  rifle4_spot1attach; 
				Spawnlocationm =   rifle4_spot1mag; 
				break;
			case 12:
				Spawnlocationg =   rifle5_spot1gun; 
				Spawnlocationa =   rifle5_spot1ammo; 
				Spawnlocationat =  rifle5_spot1attach; 
				Spawnlocationm =   rifle5_spot1mag; 
				break;						
		}
		// The wait comes after every assignment, so it does not delay when the drop points become
		// valid.
		yield return new WaitForSeconds(0.1f);
	}

	/// <summary>
	/// Prepares the drop sound and, on indoor ranges, resolves the lane drop points once. Nothing
	/// re-reads the saved lane later, so a change to it takes effect only when the scene starts
	/// again.
	/// </summary>
	void Start()
		{
            // The clip must be assigned before any beta spawn handler calls Play, or Play would
            // have nothing to play.
            dropsource.clip = dropsound;
            // Random.value lies between 0 and 1 inclusive, so the pitch falls between 0.9 and 1.0.
            // For example, 0.5 gives 0.95. It is drawn once per scene start, not per drop.
            dropsource.pitch = 0.9f+0.1f*Random.value;
            // Outdoor ranges skip the lookup and rely on the Spawnlocation fields assigned in the
            // inspector.
            if (!Outdoor_range)
            {
                StartCoroutine(spawnlocation());
            }
        }

	/// <summary>
	/// Common path for every name-based spawn. It turns on the notice and hands the asset name, the
	/// drop point currently in assetitem and the notice object to the loader's coroutine.
	/// </summary>
	IEnumerator fetchit(string getit)
		{
			// Shown before the loader starts, so the notice is already visible on the frame the
			// request is made.
			Spawn_notice.active = true;
			// The loader's coroutine is started on AT_load.ins, so Unity ties it to that object
			// and not to this component. The Transform in assetitem is passed as an argument now,
			// so a later write to assetitem by another button does not redirect a request already
			// under way.
			AT_load.ins.StartCoroutine(AT_load.ins.fetchit_armory_run(getit, assetitem, Spawn_notice));
			// Ends after one frame. The loader's coroutine runs on its own and is not awaited
			// here.
			yield return null;
		}

    /// <summary>
    /// Moves the attachment list to its second page by hiding the first page and its next button
    /// and showing the back button and the second page.
    /// </summary>
    public void nextb()
    {
        next1.active = false;
        accessories1.active = false;
        back1.active = true;
        accessories2.active = true;
    }

    /// <summary>
    /// Mirror of nextb that returns to the first attachment page. These four objects are the only
    /// page state, so calling both in any order keeps the two pages exclusive.
    /// </summary>
    public void backb()
    {
        next1.active = true;
        accessories1.active = true;
        back1.active = false;
        accessories2.active = false;
    }

    /// <summary>
    /// Opens the options menu over the armory by hiding the top menu and six category panels. The
    /// battle rifle panel and the second handgun page are not set here and keep their current
    /// state.
    /// </summary>
    public void options()
    {
        // Options is turned on first; the rest of this method only hides panels.
        optionsmenu.active = true;
        menuoptions.active = false;
        chandguns.active = false;
        csmg.active = false;
        cshotgun.active = false;
        cmachinegun.active = false;
        cassaultgun.active = false;
        csniperrifle.active = false;
    }

    /// <summary>
    /// Shows the handgun category. Every other category panel and the top menu are set inactive
    /// explicitly, so the result does not depend on which panel was open before.
    /// </summary>
    public void m1select()
    {
        menuoptions.active = false;
        chandguns.active = true;
        csmg.active = false;
        cshotgun.active = false;
        cmachinegun.active = false;
        cassaultgun.active = false;
        csniperrifle.active = false;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Shows the assault gun category, hiding the top menu and the other six category panels.
    /// </summary>
    public void m2select()
    {
        menuoptions.active = false;
        chandguns.active = false;
        csmg.active = false;
        cshotgun.active = false;
        cmachinegun.active = false;
        cassaultgun.active = true;
        csniperrifle.active = false;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Shows the SMG category panel, with the same hide-everything-else pattern as the other
    /// switches.
    /// </summary>
    public void m3select()
    {
        menuoptions.active = false;
        chandguns.active = false;
        csmg.active = true;
        cshotgun.active = false;
        cmachinegun.active = false;
        cassaultgun.active = false;
        csniperrifle.active = false;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Shows the shotgun category panel and hides the rest.
    /// </summary>
    public void m4select()
    {
        menuoptions.active = false;
        chandguns.active = false;
        csmg.active = false;
        cshotgun.active = true;
        cmachinegun.active = false;
        cassaultgun.active = false;
        csniperrifle.active = false;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Shows the battle rifle category panel; the m5 slot maps to cbattlerifle, not to the sniper
    /// panel.
    /// </summary>
    public void m5select()
    {
        menuoptions.active = false;
        chandguns.active = false;
        csmg.active = false;
        cshotgun.active = false;
        cmachinegun.active = false;
        cassaultgun.active = false;
        csniperrifle.active = false;
        cbattlerifle.active = true;
    }

    /// <summary>
    /// Shows the sniper rifle category panel, which is mapped to the m6 slot.
    /// </summary>
    public void m6select()
    {
        menuoptions.active = false;
        chandguns.active = false;
        csmg.active = false;
        cshotgun.active = false;
        cmachinegun.active = false;
        cassaultgun.active = false;
        csniperrifle.active = true;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Shows the machine gun category panel. The order of the sets differs from the other switches,
    /// but the same eight objects end in the same pattern.
    /// </summary>
    public void m7select()
    {
        menuoptions.active = false;
        cmachinegun.active = true;
        csmg.active = false;
        cshotgun.active = false;
        chandguns.active = false;
        cassaultgun.active = false;
        csniperrifle.active = false;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Back button from the machine gun category to the top menu; it only undoes m7select's two
    /// visible changes.
    /// </summary>
    public void Machinegunback()
    {
        cmachinegun.active = false;
        menuoptions.active = true;
    }

    /// <summary>
    /// Detail panels for two beta items, opened from the handgun and machine gun categories.
    /// </summary>
    public GameObject beta1;
    public GameObject beta2;

    /// <summary>
    /// Opens the first beta detail panel and hides the handgun category it was reached from.
    /// </summary>
    public void beta1select()
    {
        beta1.active = true;
        chandguns.active = false;
    }

    /// <summary>
    /// Opens the second beta detail panel and hides the machine gun category.
    /// </summary>
    public void beta2select()
    {
        beta2.active = true;
        cmachinegun.active = false;
    }

    /// <summary>
    /// Detail panels for the nine machine gun entries; mgselect1 to mgselect9 each open the panel
    /// with the same number.
    /// </summary>
    public GameObject mg1;
    public GameObject mg2;
    public GameObject mg3;
    public GameObject mg4;
    public GameObject mg5;
    public GameObject mg6;
    public GameObject mg7;
    public GameObject mg8;
    public GameObject mg9;

    /// <summary>
    /// Each machine gun select handler opens its own detail panel and hides the machine gun
    /// category. It does not close other detail panels, so any that are still open stay open.
    /// </summary>
    public void mgselect1()
    {
        mg1.active = true;
        cmachinegun.active = false;
    }

    public void mgselect2()
    {
        mg2.active = true;
        cmachinegun.active = false;
    }

    public void mgselect3()
    {
        mg3.active = true;
        cmachinegun.active = false;
    }

    public void mgselect4()
    {
        mg4.active = true;
        cmachinegun.active = false;
    }

    public void mgselect5()
    {
        mg5.active = true;
        cmachinegun.active = false;
    }

    public void mgselect6()
    {
        mg6.active = true;
        cmachinegun.active = false;
    }

    public void mgselect7()
    {
        mg7.active = true;
        cmachinegun.active = false;
    }

    public void mgselect8()
    {
        mg8.active = true;
        cmachinegun.active = false;
    }

    public void mgselect9()
    {
        mg9.active = true;
        cmachinegun.active = false;
    }

    /// <summary>
    /// Detail panels for the 25 handgun entries. Entries 1 to 19 are reached from chandguns and
    /// entries 20 to 25 from chandguns2.
    /// </summary>
    public GameObject hg1;
    public GameObject hg2;
    public GameObject hg3;
    public GameObject hg4;
    public GameObject hg5;
    public GameObject hg6;
    public GameObject hg7;
    public GameObject hg8;
    public GameObject hg9;
    public GameObject hg10;
    public GameObject hg11;
    public GameObject hg12;
    public GameObject hg13;
    public GameObject hg14;
    public GameObject hg15;
    public GameObject hg16;
    public GameObject hg17;
    public GameObject hg18;
    public GameObject hg19;
    public GameObject hg20;
    public GameObject hg21;
    public GameObject hg22;
    public GameObject hg23;
    public GameObject hg24;
    public GameObject hg25;

    /// <summary>
    /// Handgun entries 1 to 19 follow this pattern: open the numbered detail panel and hide the
    /// first handgun page.
    /// </summary>
    public void hgselect1()
    {
        hg1.active = true;
        chandguns.active = false;
    }

    public void hgselect2()
    {
        hg2.active = true;
        chandguns.active = false;
    }

    public void hgselect3()
    {
        hg3.active = true;
        chandguns.active = false;
    }

    public void hgselect4()
    {
        hg4.active = true;
        chandguns.active = false;
    }

    public void hgselect5()
    {
        hg5.active = true;
        chandguns.active = false;
    }

    public void hgselect6()
    {
        hg6.active = true;
        chandguns.active = false;
    }

    public void hgselect7()
    {
        hg7.active = true;
        chandguns.active = false;
    }

    public void hgselect8()
    {
        hg8.active = true;
        chandguns.active = false;
    }

    public void hgselect9()
    {
        hg9.active = true;
        chandguns.active = false;
    }

    public void hgselect10()
    {
        hg10.active = true;
        chandguns.active = false;
    }

    public void hgselect11()
    {
        hg11.active = true;
        chandguns.active = false;
    }

    public void hgselect12()
    {
        hg12.active = true;
        chandguns.active = false;
    }

    public void hgselect13()
    {
        hg13.active = true;
        chandguns.active = false;
    }

    public void hgselect14()
    {
        hg14.active = true;
        chandguns.active = false;
    }

    public void hgselect15()
    {
        hg15.active = true;
        chandguns.active = false;
    }

    public void hgselect16()
    {
        hg16.active = true;
        chandguns.active = false;
    }

    public void hgselect17()
    {
        hg17.active = true;
        chandguns.active = false;
    }

    public void hgselect18()
    {
        hg18.active = true;
        chandguns.active = false;
    }

    public void hgselect19()
    {
        hg19.active = true;
        chandguns.active = false;
    }

    /// <summary>
    /// From entry 20 onward the handler hides chandguns2 instead, because these entries sit on the
    /// second handgun page.
    /// </summary>
    public void hgselect20()
    {
        hg20.active = true;
        chandguns2.active = false;
    }

    public void hgselect21()
    {
        hg21.active = true;
        chandguns2.active = false;
    }

    public void hgselect22()
    {
        hg22.active = true;
        chandguns2.active = false;
    }

    public void hgselect23()
    {
        hg23.active = true;
        chandguns2.active = false;
    }

    public void hgselect24()
    {
        hg24.active = true;
        chandguns2.active = false;
    }

    public void hgselect25()
    {
        hg25.active = true;
        chandguns2.active = false;
    }

    /// <summary>
    /// Detail panels for the 11 SMG entries, opened by smgselect1 to smgselect11.
    /// </summary>
    public GameObject smg1;
    public GameObject smg2;
    public GameObject smg3;
    public GameObject smg4;
    public GameObject smg5;
    public GameObject smg6;
    public GameObject smg7;
    public GameObject smg8;
    public GameObject smg9;
    public GameObject smg10;
    public GameObject smg11;

    /// <summary>
    /// Opens SMG detail panel 1 and hides the SMG category. The other ten handlers below differ
    /// only in the panel they open.
    /// </summary>
    public void smgselect1()
    {
        smg1.active = true;
        csmg.active = false;

    }

    public void smgselect2()
    {
        smg2.active = true;
        csmg.active = false;
    }

    public void smgselect3()
    {
        smg3.active = true;
        csmg.active = false;
    }

    public void smgselect4()
    {
        smg4.active = true;
        csmg.active = false;
    }

    public void smgselect5()
    {
        smg5.active = true;
        csmg.active = false;
    }

    public void smgselect6()
    {
        smg6.active = true;
        csmg.active = false;
    }

    public void smgselect7()
    {
        smg7.active = true;
        csmg.active = false;
    }

    public void smgselect8()
    {
        smg8.active = true;
        csmg.active = false;
    }

    public void smgselect9()
    {
        smg9.active = true;
        csmg.active = false;
    }

    public void smgselect10()
    {
        smg10.active = true;
        csmg.active = false;
    }

    public void smgselect11()
    {
        smg11.active = true;
        csmg.active = false;

    }

    /// <summary>
    /// Detail panels for the four shotgun entries.
    /// </summary>
    public GameObject sg1;
    public GameObject sg2;
    public GameObject sg3;
    public GameObject sg4;

    /// <summary>
    /// Opens shotgun detail panel 1 and hides the shotgun category; sgselect2 to sgselect4 do the
    /// same for their own panels.
    /// </summary>
    public void sgselect1()
    {
        sg1.active = true;
        cshotgun.active = false;
    }

    public void sgselect2()
    {
        sg2.active = true;
        cshotgun.active = false;
    }

    public void sgselect3()
    {
        sg3.active = true;
        cshotgun.active = false;
    }

    public void sgselect4()
    {
        sg4.active = true;
        cshotgun.active = false;
    }

    /// <summary>
    /// Detail panels for the three assault gun entries.
    /// </summary>
    public GameObject ag1;
    public GameObject ag2;
    public GameObject ag3;

    /// <summary>
    /// Opens assault gun detail panel 1 and hides the assault gun category.
    /// </summary>
    public void agselect1()
    {
        ag1.active = true;
        cassaultgun.active = false;
    }

    public void agselect2()
    {
        ag2.active = true;
        cassaultgun.active = false;
    }

    public void agselect3()
    {
        ag3.active = true;
        cassaultgun.active = false;
    }

    /// <summary>
    /// Detail panels for the four sniper rifle entries.
    /// </summary>
    public GameObject sr1;
    public GameObject sr2;
    public GameObject sr3;
    public GameObject sr4;

    /// <summary>
    /// Opens sniper detail panel 1 and hides the sniper category; the next three handlers follow
    /// suit.
    /// </summary>
    public void srselect1()
    {
        sr1.active = true;
        csniperrifle.active = false;
    }

    public void srselect2()
    {
        sr2.active = true;
        csniperrifle.active = false;
    }

    public void srselect3()
    {
        sr3.active = true;
        csniperrifle.active = false;
    }

    public void srselect4()
    {
        sr4.active = true;
        csniperrifle.active = false;
    }

    /// <summary>
    /// Detail panels for the two battle rifle entries.
    /// </summary>
    public GameObject br1;
    public GameObject br2;

    /// <summary>
    /// Opens battle rifle detail panel 1 and hides the battle rifle category.
    /// </summary>
    public void brselect1()
    {
        br1.active = true;
        cbattlerifle.active = false;
    }

    public void brselect2()
    {
        br2.active = true;
        cbattlerifle.active = false;
    }

    /// <summary>
    /// Prefabs for the two beta items. Unlike the named assets requested through fetchit, these are
    /// cloned directly from the scene's references.
    /// </summary>
    public GameObject beta1_Gun;
    public GameObject beta1_Mag;
    public GameObject beta1_Ammo;
    public GameObject beta2_Gun;
    public GameObject beta2_Mag;
    public GameObject beta2_Ammo;

    /// <summary>
    /// Direct spawn: the drop sound plays and the prefab is cloned at the gun drop point. No
    /// loader, notice or assetitem is involved.
    /// </summary>
    public void beta1_Gun_spawn()
	{
		dropsource.Play();
		// A Transform's transform is the Transform itself, so the clone takes the drop point's
		// world position and rotation and has no parent.
		Instantiate(beta1_Gun, Spawnlocationg.transform.position, Spawnlocationg.transform.rotation);
	}

	/// <summary>
	/// Clones the magazine prefab at the magazine drop point, so it lands apart from the gun when
	/// those points differ.
	/// </summary>
	public void beta1_Mag_spawn()
    {
        dropsource.Play();
        Instantiate(beta1_Mag, Spawnlocationm.transform.position, Spawnlocationm.transform.rotation);
    }

	/// <summary>
	/// Ammo clone goes to the ammo drop point, the same spot the name-based ammo racks use.
	/// </summary>
	public void beta1_Ammo_spawn()
    {
        dropsource.Play();
        Instantiate(beta1_Ammo, Spawnlocationa.transform.position, Spawnlocationa.transform.rotation);
    }

    /// <summary>
    /// Second beta gun, cloned at the same gun drop point as the first, with the same sound.
    /// </summary>
    public void beta2_Gun_spawn()
    {
        dropsource.Play();
        Instantiate(beta2_Gun, Spawnlocationg.transform.position, Spawnlocationg.transform.rotation);
    }

    /// <summary>
    /// Second beta magazine, placed at Spawnlocationm like every other magazine.
    /// </summary>
    public void beta2_Mag_spawn()
    {
        dropsource.Play();
        Instantiate(beta2_Mag, Spawnlocationm.transform.position, Spawnlocationm.transform.rotation);
    }

    /// <summary>
    /// Second beta ammo, placed at Spawnlocationa.
    /// </summary>
    public void beta2_Ammo_spawn()
    {
        dropsource.Play();
        Instantiate(beta2_Ammo, Spawnlocationa.transform.position, Spawnlocationa.transform.rotation);
    }
    //mg's
    public GameObject MG1_Gun;
    public GameObject MG1_Mag;
    public GameObject MG1_Ammo;
    public GameObject MG1_AmmoB;

    public GameObject MG2_Gun;
    public GameObject MG2_Mag;
    public GameObject MG2_Ammo;
    public GameObject MG2_AmmoB;

    public GameObject MG3_Gun;
    public GameObject MG3_Mag;
    public GameObject MG3_Ammo;
    public GameObject MG3_AmmoB;

    public GameObject MG4_Gun;
    public GameObject MG4_Mag;
    public GameObject MG4_Ammo;
    public GameObject MG4_AmmoB;

    public GameObject MG5_Gun;
    public GameObject MG5_Mag;
    public GameObject MG5_Ammo;
    public GameObject MG5_AmmoB;

    public GameObject MG6_Gun;
    public GameObject MG6_Mag;
    public GameObject MG6_Ammo;
    public GameObject MG6_AmmoB;

    public GameObject MG7_Gun;
    public GameObject MG7_Mag;
    public GameObject MG7_Ammo;
    public GameObject MG7_AmmoB;

    public GameObject MG8_Gun;
    public GameObject MG8_Mag;
    public GameObject MG8_Ammo;
    public GameObject MG8_AmmoB;

    public GameObject MG9_Gun;
    public GameObject MG9_Mag;
    public GameObject MG9_Ammo;
    public GameObject MG9_AmmoB;

	/// <summary>
	/// Name-based spawn pattern used by every handler from here on: store the slot's drop point in
	/// assetitem, then start fetchit with a fixed asset name. Gun requests always use
	/// Spawnlocationg.
	/// </summary>
	public void MG1_Gun_spawn()
	{
		// Must come before StartCoroutine. fetchit reads assetitem on its first, synchronous step,
		// so setting it afterwards would send this item to the previous request's drop point.
		assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_M16"));
	}

	/// <summary>
	/// Magazine requests use Spawnlocationm, so with lane 3 selected this lands on drop3_spot1mag.
	/// </summary>
	public void MG1_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_M16_magazine"));
	}

	/// <summary>
	/// Loose rounds go to the ammo drop point.
	/// </summary>
	public void MG1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	/// <summary>
	/// Ammo racks share Spawnlocationa with loose rounds; asking for both puts them at the same
	/// spot.
	/// </summary>
	public void MG1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

    /// <summary>
    /// Second machine gun entry: same three drop points, but a different asset name for each part.
    /// </summary>
    public void MG2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_AKM"));
	}

    public void MG2_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_AKM_magazine"));
	}
	public void MG2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("7_62x39_Round"));
	}

	public void MG2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_7.62"));
	}

	/// <summary>
	/// Entries 3 and 4 use the same ammo and rack names as entry 1, so these requests differ only
	/// in the gun and magazine names.
	/// </summary>
	public void MG3_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("CZ_805_BREN"));
	}

	public void MG3_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("CZ_805_Magazine"));
	}

	public void MG3_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void MG3_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	public void MG4_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("CZBren2"));
	}

	public void MG4_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Bren_2_Magazine"));
	}

	public void MG4_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void MG4_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	/// <summary>
	/// Entry 5 asks for the same ammo and rack names as the first SMG and several handguns; the
	/// name, not the slot, decides which asset loads.
	/// </summary>
	public void MG5_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("M1928a1_Thompson"));
	}

	public void MG5_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("M1928a1_Thompson_Magazine"));
	}

	public void MG5_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void MG5_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	public void MG6_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("RugerMini"));
	}

	public void MG6_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Ruger_Mini_Magazine"));
	}

	public void MG6_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void MG6_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	public void MG7_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("MSBS556"));
	}
	
	public void MG7_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("MSBS556_Magazine"));
	}

	public void MG7_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void MG7_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	public void MG8_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("stoner63a_2018_fbx"));
	}

	public void MG8_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Stoner_63A_drum"));
	}

	public void MG8_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void MG8_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	/// <summary>
	/// Last machine gun entry; mgselect9 opens its panel, and these four handlers fill its buttons.
	/// </summary>
	public void MG9_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("HK416"));
	}

	public void MG9_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("HK_416_Magazine"));
	}

	public void MG9_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void MG9_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	// SMGS

    public GameObject SMG1_Gun;
    public GameObject SMG1_Mag;
    public GameObject SMG1_Ammo;
    public GameObject SMG1_AmmoB;

    public GameObject SMG2_Gun;
    public GameObject SMG2_Mag;
    public GameObject SMG2_Ammo;
    public GameObject SMG2_AmmoB;

    public GameObject SMG3_Gun;
    public GameObject SMG3_Mag;
    public GameObject SMG3_Ammo;
    public GameObject SMG3_AmmoB;

    public GameObject SMG4_Gun;
    public GameObject SMG4_Mag;
    public GameObject SMG4_Ammo;
    public GameObject SMG4_AmmoB;

    public GameObject SMG5_Gun;
    public GameObject SMG5_Mag;
    public GameObject SMG5_Ammo;
    public GameObject SMG5_AmmoB;

    public GameObject SMG6_Gun;
    public GameObject SMG6_Mag;
    public GameObject SMG6_Ammo;
    public GameObject SMG6_AmmoB;

    public GameObject SMG7_Gun;
    public GameObject SMG7_Mag;
    public GameObject SMG7_Ammo;
    public GameObject SMG7_AmmoB;

    public GameObject SMG8_Gun;
    public GameObject SMG8_Mag;
    public GameObject SMG8_Ammo;
    public GameObject SMG8_AmmoB;

    public GameObject SMG9_Gun;
    public GameObject SMG9_Mag;
    public GameObject SMG9_Ammo;
    public GameObject SMG9_AmmoB;

    public GameObject SMG10_Gun;
    public GameObject SMG10_Mag;
    public GameObject SMG10_Ammo;
    public GameObject SMG10_AmmoB;

    public GameObject SMG11_Gun;
    public GameObject SMG11_Mag;
    public GameObject SMG11_Ammo;
    public GameObject SMG11_AmmoB;

    /// <summary>
    /// SMG handlers follow the machine gun pattern: Gun to Spawnlocationg, Mag to Spawnlocationm,
    /// and Ammo and AmmoB to Spawnlocationa.
    /// </summary>
    public void SMG1_Gun_spawn()
	{
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_UMP45_H&K"));
	}

	public void SMG1_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		// The magazine name differs from the gun name in letter case. Any lookup that matches
		// names exactly needs both spellings as they appear.
		StartCoroutine(fetchit("WPN_UMP45_H&k_magazine"));
	}

	public void SMG1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void SMG1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	public void SMG2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("APC9"));
	}

	public void SMG2_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("APC9_magazine"));
	}

	public void SMG2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void SMG2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void SMG3_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("Mac11_Suppressed"));
	}

	public void SMG3_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Mac11_magazine"));
	}

	public void SMG3_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void SMG3_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void SMG4_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("UPB45"));
	}

	public void SMG4_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_UMP45_magazine"));
	}

	public void SMG4_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void SMG4_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	/// <summary>
	/// Entry 5 asks for rifle-sized round and rack names, the same ones the first machine gun entry
	/// uses.
	/// </summary>
	public void SMG5_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("IWI_X95"));
	}

	public void SMG5_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("X95_magazine"));
	}

	public void SMG5_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void SMG5_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	/// <summary>
	/// Entry 6 uses its own round and rack names, which no other entry in this class requests.
	/// </summary>
	public void SMG6_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("HK_MP7"));
	}

	public void SMG6_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("HK_MP7A1_Magazine"));
	}

	public void SMG6_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("4.6x30mm_HK"));
	}

	public void SMG6_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_4.6"));
	}

	public void SMG7_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_R90"));
	}

	public void SMG7_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_R90_magazine"));
	}
	public void SMG7_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5_7x28_Round"));
	}
	public void SMG7_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.7"));
	}

	public void SMG8_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_MP5"));
	}

	public void SMG8_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_MP5_magazine"));
	}

	public void SMG8_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void SMG8_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void SMG9_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("CZScorpion"));
	}

	public void SMG9_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("CZ_Scorpion_Magazine"));
	}

	public void SMG9_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void SMG9_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void SMG10_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("Uzi"));
	}

	public void SMG10_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("UZI_SMG_Magazine"));
	}

	public void SMG10_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void SMG10_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	/// <summary>
	/// Last SMG entry; its ammo and rack names are shared with other entries, so a single loaded
	/// asset type serves all of them.
	/// </summary>
	public void SMG11_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("Vector"));
	}

	public void SMG11_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("vector_magazine"));
	}

	public void SMG11_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void SMG11_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	//HGS
    public string HG1_Gun;
    public string HG1_Mag;
    public string HG1_Ammo;
    public string HG1_AmmoB;

    public GameObject HG2_Gun;
    public GameObject HG2_Mag;
    public GameObject HG2_Ammo;
    public GameObject HG2_AmmoB;

    public GameObject HG3_Gun;
    public GameObject HG3_Mag;
    public GameObject HG3_Ammo;
    public GameObject HG3_AmmoB;

    public GameObject HG4_Gun;
    public GameObject HG4_Mag;
    public GameObject HG4_Ammo;
    public GameObject HG4_AmmoB;

    public GameObject HG5_Gun;
    public GameObject HG5_Mag;
    public GameObject HG5_Ammo;
    public GameObject HG5_AmmoB;

    public GameObject HG6_Gun;
    public GameObject HG6_Mag;
    public GameObject HG6_Ammo;
    public GameObject HG6_AmmoB;

    public GameObject HG7_Gun;
    public GameObject HG7_Mag;
    public GameObject HG7_Ammo;
    public GameObject HG7_AmmoB;

    public GameObject HG8_Gun;
    public GameObject HG8_Mag;
    public GameObject HG8_Ammo;
    public GameObject HG8_AmmoB;

    public GameObject HG9_Gun;
    public GameObject HG9_Mag;
    public GameObject HG9_Ammo;
    public GameObject HG9_AmmoB;

    public GameObject HG10_Gun;
    public GameObject HG10_Mag;
    public GameObject HG10_Ammo;
    public GameObject HG10_AmmoB;

    public GameObject HG11_Gun;
    public GameObject HG11_Mag;
    public GameObject HG11_Ammo;
    public GameObject HG11_AmmoB;

    public GameObject HG12_Gun;
    public GameObject HG12_Mag;
    public GameObject HG12_Ammo;
    public GameObject HG12_AmmoB;

    public GameObject HG13_Gun;
    public GameObject HG13_Mag;
    public GameObject HG13_Ammo;
    public GameObject HG13_AmmoB;

    public GameObject HG14_Gun;
    public GameObject HG14_Mag;
    public GameObject HG14_Ammo;
    public GameObject HG14_AmmoB;

    public GameObject HG15_Gun;
    public GameObject HG15_Mag;
    public GameObject HG15_Ammo;
    public GameObject HG15_AmmoB;

    public GameObject HG16_Gun;
    public GameObject HG16_Mag;
    public GameObject HG16_Ammo;
    public GameObject HG16_AmmoB;

    public GameObject HG17_Gun;
    public GameObject HG17_Mag;
    public GameObject HG17_Ammo;
    public GameObject HG17_AmmoB;

    public GameObject HG18_Gun;
    public GameObject HG18_Mag;
    public GameObject HG18_Ammo;
    public GameObject HG18_AmmoB;

    public GameObject HG19_Gun;
    public GameObject HG19_Mag;
    public GameObject HG19_Ammo;
    public GameObject HG19_AmmoB;

    public GameObject HG20_Gun;
    public GameObject HG20_Mag;
    public GameObject HG20_Ammo;
    public GameObject HG20_AmmoB;

    public GameObject HG21_Gun;
    public GameObject HG21_Mag;
    public GameObject HG21_Ammo;
    public GameObject HG21_AmmoB;

    public GameObject HG22_Gun;
    public GameObject HG22_Mag;
    public GameObject HG22_Ammo;
    public GameObject HG22_AmmoB;

    public GameObject HG23_Gun;
    public GameObject HG23_Mag;
    public GameObject HG23_Ammo;
    public GameObject HG23_AmmoB;

    public GameObject HG24_Gun;
    public GameObject HG24_Mag;
    public GameObject HG24_Ammo;
    public GameObject HG24_AmmoB;

    public GameObject HG25_Gun;
    public GameObject HG25_Mag;
    public GameObject HG25_Ammo;
    public GameObject HG25_AmmoB;

	/// <summary>
	/// Handgun handlers follow the same pattern. Each entry from 1 to 25 has Gun, Mag, Ammo and
	/// AmmoB handlers.
	/// </summary>
	public void HG1_Gun_spawn()
	{
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_C1911_Black"));
	}

	public void HG1_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_C1911_magazine"));
	}

	public void HG1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void HG1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	public void HG2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_C1911_Chrome"));
	}

	/// <summary>
	/// Asks for the same magazine name as entry 1, so both handgun entries get the same magazine
	/// asset.
	/// </summary>
	public void HG2_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_C1911_magazine"));
	}

	public void HG2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void HG2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	public void HG3_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_AP85"));
	}

	public void HG3_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_AP85_magazine"));
	}

	public void HG3_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG3_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void HG4_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("AMT_Automag_V"));
	}

	public void HG4_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("AMT_Automag_V_Magazine"));
	}

	public void HG4_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("50_AE_Round"));
	}

	public void HG4_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_50AE"));
	}

	public void HG5_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_Gruber"));
	}

	public void HG5_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_Gruber_Magazine"));
	}

	public void HG5_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("22_Longrifle_Round"));
	}

	public void HG5_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_.22_mm"));
	}

	public void HG6_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_M9"));
	}

	public void HG6_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_M9_magazine"));
	}

	public void HG6_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG6_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void HG7_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_Eder22"));
	}

	public void HG7_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_Eder22_magazine"));
	}

	public void HG7_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("40_S&W_Round"));
	}

	public void HG7_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_40S&W"));
	}

	/// <summary>
	/// Entry 8 shares its round and rack names with entry 4.
	/// </summary>
	public void HG8_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("Desert_Eagle"));
	}

	public void HG8_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("desert_magazine"));
	}

	public void HG8_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("50_AE_Round"));
	}

	public void HG8_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_50AE"));
	}

	public void HG9_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("PT8_Alaris"));
	}

	public void HG9_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_PT8_magazine"));
	}

	public void HG9_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("40_S&W_Round"));
	}

	public void HG9_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_40S&W"));
	}

	public void HG10_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("P350"));
	}

	public void HG10_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_P350_magazine"));
	}

	public void HG10_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("45_Auto_Round"));
	}

	public void HG10_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_45ACP"));
	}

	public void HG11_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("P7M8_Black"));
	}

	public void HG11_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_P7M8_magazine"));
	}
	public void HG11_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG11_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void HG12_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("P7M8_Nickel"));
	}

	/// <summary>
	/// Entry 12 asks for the same magazine name as entry 11.
	/// </summary>
	public void HG12_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_P7M8_magazine"));
	}

	public void HG12_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG12_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	/// <summary>
	/// Entry 13 requests its gun, rounds and rack through fetchit.
	/// </summary>
	public void HG13_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("S&W_Model_686_Competitor"));
	}

	public void HG13_Mag_spawn()
    {
	}

	public void HG13_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("357_Mag_Round"));
	}

	public void HG13_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_357MAG"));
	}

	public void HG14_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_SStealthunter"));
	}

	public void HG14_Mag_spawn()
    {
	}

	public void HG14_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("357_Mag_Round"));
	}

	public void HG14_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_357MAG"));
	}

	/// <summary>
	/// Entry 15 uses the same round and rack names as several other handgun and SMG entries.
	/// </summary>
	public void HG15_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("M9_Beretta"));
	}

	public void HG15_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("M9_Barreta_Magazine"));
	}

	public void HG15_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG15_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void HG16_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("CZ75B"));
	}

	public void HG16_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("CZ75B_Magazine"));
	}

	public void HG16_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG16_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void HG17_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("KimberSapphire_Pro_II"));
	}

	public void HG17_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Kimber_Sapphire_Pro_Magazine"));
	}

	public void HG17_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG17_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	public void HG18_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("ColtDeltaElite"));
	}

	public void HG18_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Colt_Delta_Magazine"));
	}

	public void HG18_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("10mm_round"));
	}

	public void HG18_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_10_mm"));
	}

	public void HG19_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("Raging_Bull"));
	}

	public void HG19_Mag_spawn()
    {
	}

	public void HG19_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("454_Casull_Round"));
	}

	public void HG19_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_454_Casull"));
	}

	/// <summary>
	/// Entries 20 to 23 all use the same round and rack names and differ in the gun and magazine
	/// names; their panels are opened from the second handgun page.
	/// </summary>
	public void HG20_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("MKIV_Target"));
	}

	public void HG20_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("MKIV_target_magazine"));
	}

	public void HG20_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("22_Longrifle_Round"));
	}

	public void HG20_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_.22_mm"));
	}

	public void HG21_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("MKIV_Standart"));
	}

	public void HG21_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("MKIV_Standart_Magazine"));
	}

	public void HG21_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("22_Longrifle_Round"));
	}

	public void HG21_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_.22_mm"));
	}

	public void HG22_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("MKIV_Competition"));
	}

	public void HG22_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("MKIV_Competition_magazine"));
	}

	public void HG22_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("22_Longrifle_Round"));
	}

	public void HG22_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_.22_mm"));
	}

	public void HG23_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("MKIV_Hunter"));
	}

	public void HG23_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("MKIV_Hunter_Magazine"));
	}

	public void HG23_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("22_Longrifle_Round"));
	}

	public void HG23_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_.22_mm"));
	}

	public void HG24_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("P238"));
	}

	public void HG24_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("P238_magazine"));
	}

	public void HG24_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("380Auto_Round"));
	}

	public void HG24_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_380_Auto"));
	}

	/// <summary>
	/// Final handgun entry; its round and rack names match those of entries 3 and 6.
	/// </summary>
	public void HG25_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("93R"));
	}

	public void HG25_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("93R_Magazine"));
	}

	public void HG25_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("9mm_Round"));
	}

	public void HG25_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_9MM"));
	}

	// SGS
	public GameObject SG1_Gun;
	public GameObject SG1_Ammo;
    public GameObject SG1_AmmoB;

    public GameObject SG2_Gun;
    public GameObject SG2_Ammo;
    public GameObject SG2_AmmoB;

    public GameObject SG3_Gun;
    public GameObject SG3_Ammo;
    public GameObject SG3_AmmoB;

    public GameObject SG4_Gun;
    public GameObject SG4_Ammo;
    public GameObject SG4_AmmoB;

	/// <summary>
	/// Shotgun entries have no magazine handler. Only the gun goes to Spawnlocationg, and shells
	/// and rack go to Spawnlocationa.
	/// </summary>
	public void SG1_Gun_spawn()
	{
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_590A1"));
	}

	/// <summary>
	/// All three working shotgun entries request the same shell name.
	/// </summary>
	public void SG1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("12_Guage_Round"));
	}

	public void SG1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_12_guage"));
	}

	public void SG2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_Fab"));
	}

	public void SG2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("12_Guage_Round"));
	}

	public void SG2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_12_guage"));
	}

	public void SG3_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_M4"));
	}

	public void SG3_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("12_Guage_Round"));
	}

	public void SG3_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_12_guage"));
	}

	public void SG4_Gun_spawn()
    {
	}

	public void SG4_Ammo_spawn()
    {
	}

	public void SG4_AmmoB_spawn()
    {
	}

	// AGS
	public GameObject AG1_Gun;
	public GameObject AG1_Mag;
	public GameObject AG1_Ammo;
    public GameObject AG1_AmmoB;

    public GameObject AG2_Gun;
    public GameObject AG2_Mag;
    public GameObject AG2_Ammo;
    public GameObject AG2_AmmoB;

    public GameObject AG3_Gun;
    public GameObject AG3_Mag;
    public GameObject AG3_Ammo;
    public GameObject AG3_AmmoB;

    /// <summary>
    /// Assault gun handlers use the four-part pattern; each of the three entries sends its magazine
    /// to Spawnlocationm.
    /// </summary>
    public void AG1_Gun_spawn()
	{
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("FN_F2000"));
	}

	public void AG1_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("FN2000_magazine"));
	}

	public void AG1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void AG1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	public void AG2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_CX8"));
	}

	public void AG2_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_CX8_magazine"));
	}

	/// <summary>
	/// Entry 2's ammo name matches that of handgun entries 7 and 9, not that of the other assault
	/// guns.
	/// </summary>
	public void AG2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("40_S&W_Round"));
	}

	public void AG2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_40S&W"));
	}

	public void AG3_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_MK18"));
	}

	public void AG3_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_MK18_magazine"));
	}

	public void AG3_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("5.56_Round"));
	}

	public void AG3_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_5.56"));
	}

	// SRS
	public GameObject SR1_Gun;
	public GameObject SR1_Mag;
	public GameObject SR1_Ammo;
    public GameObject SR1_AmmoB;

    public GameObject SR2_Gun;
    public GameObject SR2_Mag;
    public GameObject SR2_Ammo;
    public GameObject SR2_AmmoB;

    public GameObject SR3_Gun;
    public GameObject SR3_Mag;
    public GameObject SR3_Ammo;
    public GameObject SR3_AmmoB;

    public GameObject SR4_Gun;
    public GameObject SR4_Mag;
    public GameObject SR4_Ammo;
    public GameObject SR4_AmmoB;

    /// <summary>
    /// Sniper handlers: gun, magazine and two kinds of ammo, each to its usual drop point.
    /// </summary>
    public void SR1_Gun_spawn()
	{
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("WPN_Hunter85_old"));
	}

	public void SR1_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("WPN_Hunter85_magazine_old"));
	}

	public void SR1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("308_Round"));
	}

	public void SR1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_308"));
	}

	public void SR2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("kimber_soc_grouped_0903"));
	}

	public void SR2_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Kimber_Soc_magazine"));
	}

	public void SR2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("308_Round"));
	}

	public void SR2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_308"));
	}

	public void SR3_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("REPRMKII_FDE"));
	}

	public void SR3_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Repr_Magazine"));
	}

	public void SR3_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("308_Round"));
	}

	public void SR3_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_308"));
	}

	public void SR4_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("REPRMKII_Black"));
	}

	/// <summary>
	/// Entries 3 and 4 request the same magazine name, so both guns get the same magazine asset.
	/// </summary>
	public void SR4_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Repr_Magazine"));
	}

	public void SR4_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("308_Round"));
	}

	public void SR4_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_308"));
	}

	// BRS
	public GameObject BR1_Gun;
	public GameObject BR1_Mag;
	public GameObject BR1_Ammo;
    public GameObject BR1_AmmoB;

    public GameObject BR2_Gun;
    public GameObject BR2_Mag;
    public GameObject BR2_Ammo;
    public GameObject BR2_AmmoB;

    /// <summary>
    /// Battle rifle handlers; both entries share the round and rack names used by the sniper
    /// entries.
    /// </summary>
    public void BR1_Gun_spawn()
	{
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("Galil_ACE_6-3-17"));
	}

	public void BR1_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("Galil_magazine"));
	}

	public void BR1_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("308_Round"));
	}

	public void BR1_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_308"));
	}

	/// <summary>
	/// Second battle rifle entry, using the same drop point mapping as the first.
	/// </summary>
	public void BR2_Gun_spawn()
    {
        assetitem = Spawnlocationg;
		StartCoroutine(fetchit("SCAR_H"));
	}

	public void BR2_Mag_spawn()
    {
        assetitem = Spawnlocationm;
		StartCoroutine(fetchit("SCAR_H_Magazine"));
	}

	public void BR2_Ammo_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("308_Round"));
	}

	public void BR2_AmmoB_spawn()
    {
        assetitem = Spawnlocationa;
		StartCoroutine(fetchit("Ammo_Rack_308"));
	}

	// Scopes
	public void scope1_spawn()
	{
        // Sight requests are the only handlers that use Spawnlocationat, so sights land apart from
        // guns, magazines and ammo.
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("4x_Scope2"));
	}

	/// <summary>
	/// Each scopeN_spawn handler sends one fixed sight name to the attachment drop point; they
	/// differ only in that name.
	/// </summary>
	public void scope2_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("4x_Scope3"));
	}

	public void scope3_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("4x_RedDot_Switchable"));
	}

	public void scope4_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("20mm_Riflescope"));
	}

	public void scope5_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("40mm_Riflescope"));
	}

	public void scope6_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("50mm_Riflescope"));
	}

	/// <summary>
	/// From here the handlers request non-magnified sights, but the drop point and the flow through
	/// fetchit are the same.
	/// </summary>
	public void scope7_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("Holographic2_Tan"));
	}

	public void scope8_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("Holographic2"));
	}

	public void scope9_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("Holographic1"));
	}

	public void scope10_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("Holographic1_Tan"));
	}

	public void scope11_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("RedDot2"));
	}

	public void scope12_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("RedDot1"));
	}

	public void scope13_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("RedDot3"));
	}

	public void scope14_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("RedDot3_Low"));
	}

	/// <summary>
	/// Another sight name sent to the attachment drop point; as with all sights, nothing here
	/// checks which weapon is out.
	/// </summary>
	public void scope15_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("Mepro_M21"));
	}

	public void scope16_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("RedDot4"));
	}

	public void scope17_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("WPN_NavTech"));
	}

	public void scope18_spawn()
    {
        assetitem = Spawnlocationat;
		StartCoroutine(fetchit("WPN_VCOG"));
	}

	public void scope19_spawn()
    {
        assetitem = Spawnlocationat;
		// Last sight handler, giving nineteen sight requests in all.
		StartCoroutine(fetchit("YellowDot"));
	}

	//Section attachments
	//next page
    public GameObject next1, back1, accessories1, accessories2;

    //Scopes
    public GameObject Scope1, Scope2, Scope3, Scope4, Scope5, Scope6, Scope7, Scope8, Scope9, Scope10, Scope11, Scope12, Scope13, Scope14, Scope15, Scope16, Scope17, Scope18, Scope19;

    /// <summary>
    /// Sight buttons that the attachment methods switch on or off. The number in each name ties a
    /// flag to a position in the per-weapon patterns below.
    /// </summary>
    public GameObject Scope1b, Scope2b, Scope3b, Scope4b, Scope5b, Scope6b, Scope7b, Scope8b, Scope9b, Scope10b, Scope11b, Scope12b, Scope13b, Scope14b, Scope15b, Scope16b, Scope17b, Scope18b, Scope19b;

	/// <summary>
	/// Public field that no method shown here reads or writes.
	/// </summary>
	public AssetBundle results;
    /// <summary>
    /// Holds the lane value last read by spawnlocation. It stays 0 on outdoor ranges, where that
    /// coroutine is never started.
    /// </summary>
    public int trstatus;
    /// <summary>
    /// Attachment methods show the first accessory page and then set all 19 sight flags explicitly,
    /// so the visible set never depends on the weapon picked before. Here only Scope14b is hidden,
    /// leaving 18 shown. next1, back1 and accessories2 are not set, so paging state from nextb and
    /// backb carries over.
    /// </summary>
    public void m16_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = true;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Same result as the previous method: everything but Scope14b, 18 sights shown.
    /// </summary>
    public void CZ_Bren_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = true;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides Scope5b, Scope6b and Scope14b, showing 16 of the 19.
    /// </summary>
    public void CZ_Bren2_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Again only Scope14b hidden, 18 shown.
    /// </summary>
    public void REPR_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = true;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides positions 4, 5, 6 and 14, leaving 15 sights shown.
    /// </summary>
    public void HK_UMP_45_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides only positions 5 and 6. Scope14b is shown here, so 17 sights are offered.
    /// </summary>
    public void APC9_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = true;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Shows just positions 8, 13 and 14 and hides the other 16, so three sights are offered.
    /// </summary>
    public void MAC11_attachment()
    {
        accessories1.active = true;
        Scope1b.active = false;
        Scope2b.active = false;
        Scope3b.active = false;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = false;
        Scope8b.active = true;
        Scope9b.active = false;
        Scope10b.active = false;
        Scope11b.active = false;
        Scope12b.active = false;
        Scope13b.active = true;
        Scope14b.active = true;
        Scope15b.active = false;
        Scope16b.active = false;
        Scope17b.active = false;
        Scope18b.active = false;
        Scope19b.active = false;
    }

    /// <summary>
    /// Hides positions 5, 6 and 14, showing 16.
    /// </summary>
    public void APC45_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Same pattern as the method above: 5, 6 and 14 hidden, 16 shown.
    /// </summary>
    public void X95_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides 4, 5, 6 and 14, leaving 15 shown.
    /// </summary>
    public void HK_MP7_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides 4, 5, 6, 9 and 10 but shows 14, so 14 of the 19 sights are offered.
    /// </summary>
    public void R90_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = false;
        Scope10b.active = false;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = true;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides 4, 5, 6 and 14; 15 shown.
    /// </summary>
    public void CX8_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Every flag is set true, so all 19 sights are offered.
    /// </summary>
    public void MK18_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = true;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = true;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Shows only positions 7, 8, 11, 12, 13, 17 and 18, which is seven sights; the other twelve
    /// are hidden.
    /// </summary>
    public void FAB_attachment()
    {
        accessories1.active = true;
        Scope1b.active = false;
        Scope2b.active = false;
        Scope3b.active = false;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = false;
        Scope10b.active = false;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = false;
        Scope16b.active = false;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = false;
    }

    /// <summary>
    /// Hides 4, 5 and 6 and shows 14, so 16 sights are offered.
    /// </summary>
    public void M4_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = true;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Only Scope14b is turned on, so exactly one sight is offered.
    /// </summary>
    public void S686_attachment()
    {
        accessories1.active = true;
        Scope1b.active = false;
        Scope2b.active = false;
        Scope3b.active = false;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = false;
        Scope8b.active = false;
        Scope9b.active = false;
        Scope10b.active = false;
        Scope11b.active = false;
        Scope12b.active = false;
        Scope13b.active = false;
        Scope14b.active = true;
        Scope15b.active = false;
        Scope16b.active = false;
        Scope17b.active = false;
        Scope18b.active = false;
        Scope19b.active = false;
    }

    /// <summary>
    /// Same single-sight result as the method above: only position 14 shown.
    /// </summary>
    public void SHunter_attachment()
    {
        accessories1.active = true;
        Scope1b.active = false;
        Scope2b.active = false;
        Scope3b.active = false;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = false;
        Scope8b.active = false;
        Scope9b.active = false;
        Scope10b.active = false;
        Scope11b.active = false;
        Scope12b.active = false;
        Scope13b.active = false;
        Scope14b.active = true;
        Scope15b.active = false;
        Scope16b.active = false;
        Scope17b.active = false;
        Scope18b.active = false;
        Scope19b.active = false;
    }

    /// <summary>
    /// Hides only position 14; 18 sights shown.
    /// </summary>
    public void Galil_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = true;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides only position 6. Position 14 is shown, so 18 sights are offered.
    /// </summary>
    public void Scorpion_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = true;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides only position 14, leaving 18 shown.
    /// </summary>
    public void SCAR_H_attachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = true;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides positions 6 and 14, showing 17.
    /// </summary>
    public void MSBS556_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = true;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }

    /// <summary>
    /// Hides positions 5, 6, 7, 8, 11, 14, 18 and 19, so 11 sights are shown: 1 to 4, 9, 10, 12, 13
    /// and 15 to 17.
    /// </summary>
    public void HK416_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = true;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = false;
        Scope8b.active = false;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = false;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = false;
        Scope19b.active = false;
    }

    /// <summary>
    /// Hides 4, 5, 6 and 14, leaving 15 sights shown.
    /// </summary>
    public void KRISSVECTOR_atachment()
    {
        accessories1.active = true;
        Scope1b.active = true;
        Scope2b.active = true;
        Scope3b.active = true;
        Scope4b.active = false;
        Scope5b.active = false;
        Scope6b.active = false;
        Scope7b.active = true;
        Scope8b.active = true;
        Scope9b.active = true;
        Scope10b.active = true;
        Scope11b.active = true;
        Scope12b.active = true;
        Scope13b.active = true;
        Scope14b.active = false;
        Scope15b.active = true;
        Scope16b.active = true;
        Scope17b.active = true;
        Scope18b.active = true;
        Scope19b.active = true;
    }
}
