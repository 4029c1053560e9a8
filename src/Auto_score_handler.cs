/*
 * Chooses which lane's target system and seven targets are driven, based on an integer saved in
 * PlayerPrefs, and switches between those seven targets. Start runs checkcase, which maps the
 * stored value to one lane and copies that lane's system and targets into Targetsystem and Target1
 * to Target7. Each target_N method first deactivates every assigned lane system and target, then
 * activates its chosen target and the selected lane system. checkcase must have run, or the eight
 * selection fields must be set in the inspector, before any target_N call.
 */
using UnityEngine;
using System.Collections;

public class Auto_score_handler : MonoBehaviour
{
	public GameObject targetholder;
	/// <summary>
	/// Seven targets for each of the seven pistol lanes; checkcase picks one row of seven for
	/// stored values 1 to 7.
	/// </summary>
	public GameObject pistol_lane1_target_1;
	public GameObject pistol_lane1_target_2;
	public GameObject pistol_lane1_target_3;
	public GameObject pistol_lane1_target_4;
	public GameObject pistol_lane1_target_5;
	public GameObject pistol_lane1_target_6;
	public GameObject pistol_lane1_target_7;
	public GameObject pistol_lane2_target_1;
	public GameObject pistol_lane2_target_2;
	public GameObject pistol_lane2_target_3;
	public GameObject pistol_lane2_target_4;
	public GameObject pistol_lane2_target_5;
	public GameObject pistol_lane2_target_6;
	public GameObject pistol_lane2_target_7;
	public GameObject pistol_lane3_target_1;
	public GameObject pistol_lane3_target_2;
	public GameObject pistol_lane3_target_3;
	public GameObject pistol_lane3_target_4;
	public GameObject pistol_lane3_target_5;
	public GameObject pistol_lane3_target_6;
	public GameObject pistol_lane3_target_7;
	public GameObject pistol_lane4_target_1;
	public GameObject pistol_lane4_target_2;
	public GameObject pistol_lane4_target_3;
	public GameObject pistol_lane4_target_4;
	public GameObject pistol_lane4_target_5;
	public GameObject pistol_lane4_target_6;
	public GameObject pistol_lane4_target_7;
	public GameObject pistol_lane5_target_1;
	public GameObject pistol_lane5_target_2;
	public GameObject pistol_lane5_target_3;
	public GameObject pistol_lane5_target_4;
	public GameObject pistol_lane5_target_5;
	public GameObject pistol_lane5_target_6;
	public GameObject pistol_lane5_target_7;
	public GameObject pistol_lane6_target_1;
	public GameObject pistol_lane6_target_2;
	public GameObject pistol_lane6_target_3;
	public GameObject pistol_lane6_target_4;
	public GameObject pistol_lane6_target_5;
	public GameObject pistol_lane6_target_6;
	public GameObject pistol_lane6_target_7;
	public GameObject pistol_lane7_target_1;
	public GameObject pistol_lane7_target_2;
	public GameObject pistol_lane7_target_3;
	public GameObject pistol_lane7_target_4;
	public GameObject pistol_lane7_target_5;
	public GameObject pistol_lane7_target_6;
	public GameObject pistol_lane7_target_7;

	/// <summary>
	/// Seven targets for each of five rifle lanes, picked for stored values 8 to 12; there are no
	/// rifle lanes 6 or 7.
	/// </summary>
	public GameObject rifle_lane1_target_1;
	public GameObject rifle_lane1_target_2;
	public GameObject rifle_lane1_target_3;
	public GameObject rifle_lane1_target_4;
	public GameObject rifle_lane1_target_5;
	public GameObject rifle_lane1_target_6;
	public GameObject rifle_lane1_target_7;
	public GameObject rifle_lane2_target_1;
	public GameObject rifle_lane2_target_2;
	public GameObject rifle_lane2_target_3;
	public GameObject rifle_lane2_target_4;
	public GameObject rifle_lane2_target_5;
	public GameObject rifle_lane2_target_6;
	public GameObject rifle_lane2_target_7;
	public GameObject rifle_lane3_target_1;
	public GameObject rifle_lane3_target_2;
	public GameObject rifle_lane3_target_3;
	public GameObject rifle_lane3_target_4;
	public GameObject rifle_lane3_target_5;
	public GameObject rifle_lane3_target_6;
	public GameObject rifle_lane3_target_7;
	public GameObject rifle_lane4_target_1;
	public GameObject rifle_lane4_target_2;
	public GameObject rifle_lane4_target_3;
	public GameObject rifle_lane4_target_4;
	public GameObject rifle_lane4_target_5;
	public GameObject rifle_lane4_target_6;
	public GameObject rifle_lane4_target_7;
	public GameObject rifle_lane5_target_1;
	public GameObject rifle_lane5_target_2;
	public GameObject rifle_lane5_target_3;
	public GameObject rifle_lane5_target_4;
	public GameObject rifle_lane5_target_5;
	public GameObject rifle_lane5_target_6;
	public GameObject rifle_lane5_target_7;

	/// <summary>
	/// One target system per pistol lane, matched to the pistol target rows with the same lane
	/// number.
	/// </summary>
	public GameObject targetsystem_lane1;
	public GameObject targetsystem_lane2;
	public GameObject targetsystem_lane3;
	public GameObject targetsystem_lane4;
	public GameObject targetsystem_lane5;
	public GameObject targetsystem_lane6;
	public GameObject targetsystem_lane7;

	/// <summary>
	/// Rifle lane systems, picked by stored values 8 to 12.
	/// </summary>
	public GameObject targetsystem_rlane1;
	public GameObject targetsystem_rlane2;
	public GameObject targetsystem_rlane3;
	public GameObject targetsystem_rlane4;
	public GameObject targetsystem_rlane5;

	/// <summary>
	/// The active selection: checkcase copies one lane system and its seven targets here, and the
	/// target_N methods read only these eight fields.
	/// </summary>
	public GameObject Targetsystem;
	public GameObject Target1;
	public GameObject Target2;
	public GameObject Target3;
	public GameObject Target4;
	public GameObject Target5;
	public GameObject Target6;
	public GameObject Target7;
	/// <summary>
	/// Last value checkcase read from PlayerPrefs; it is 0 when the key has never been saved.
	/// </summary>
	public int trstatus;


	/// <summary>
	/// Switches off every assigned lane system and target, pistol and rifle alike, so a following
	/// target_N call leaves on only what it activates among these fields. Each null check lets a
	/// scene leave lanes or targets unassigned; an unassigned field is skipped instead of throwing.
	/// </summary>
	public  void target_off()
	{
		// Lane systems come first, then pistol targets lane by lane, then rifle targets; the order
		// has no effect because every step only deactivates.
		if (targetsystem_lane1 != null)
		{
			targetsystem_lane1.active = false;	
		}
		if (targetsystem_lane2 != null)
		{
			targetsystem_lane2.active = false;	
		}
		if (targetsystem_lane3 != null)
		{
			targetsystem_lane3.active = false;	
		}
		if (targetsystem_lane4 != null)
		{
			targetsystem_lane4.active = false;	
		}
		if (targetsystem_lane5 != null)
		{
			targetsystem_lane5.active = false;	
		}
		if (targetsystem_lane6 != null)
		{
			targetsystem_lane6.active = false;	
		}

		// Lanes 6 and 7 have pistol systems only; the rifle systems follow as rlane1 to rlane5.
		if (targetsystem_lane7 != null)
		{
			targetsystem_lane7.active = false;	
		}
		if (targetsystem_rlane1 != null)
		{
			targetsystem_rlane1.active = false;	
		}
		if (targetsystem_rlane2 != null)
		{
			targetsystem_rlane2.active = false;	
		}
		if (targetsystem_rlane3 != null)
		{
			targetsystem_rlane3.active = false;	
		}
		if (targetsystem_rlane4 != null)
		{
			targetsystem_rlane4.active = false;	
		}
		if (targetsystem_rlane5 != null)
		{
			targetsystem_rlane5.active = false;	
		}

		// Pistol targets, seven per lane, for lanes 1 to 7.
		if (pistol_lane1_target_1 != null)
		{
			pistol_lane1_target_1.active = false;	
		}
		if (pistol_lane1_target_2 != null)
		{
			pistol_lane1_target_2.active = false;	
		}

		if (pistol_lane1_target_3 != null)
		{
			pistol_lane1_target_3.active = false;	
		}
		if (pistol_lane1_target_4 != null)
		{
			pistol_lane1_target_4.active = false;	
		}

		if (pistol_lane1_target_5 != null)
		{
			pistol_lane1_target_5.active = false;	
		}
		if (pistol_lane1_target_6 != null)
		{
			pistol_lane1_target_6.active = false;	
		}

		if (pistol_lane1_target_7 != null)
		{
			pistol_lane1_target_7.active = false;	
		}
		if (pistol_lane2_target_1 != null)
		{
			pistol_lane2_target_1.active = false;	
		}

		if (pistol_lane2_target_2 != null)
		{
			pistol_lane2_target_2.active = false;	
		}
		if (pistol_lane2_target_3 != null)
		{
			pistol_lane2_target_3.active = false;	
		}

		if (pistol_lane2_target_4 != null)
		{
			pistol_lane2_target_4.active = false;	
		}
		if (pistol_lane2_target_5 != null)
		{
			pistol_lane2_target_5.active = false;	
		}

		if (pistol_lane2_target_6 != null)
		{
			pistol_lane2_target_6.active = false;	
		}
		if (pistol_lane2_target_7 != null)
		{
			pistol_lane2_target_7.active = false;	
		}


		if (pistol_lane3_target_1 != null)
		{
			pistol_lane3_target_1.active = false;	
		}

		if (pistol_lane3_target_2 != null)
		{
			pistol_lane3_target_2.active = false;	
		}
		if (pistol_lane3_target_3 != null)
		{
			pistol_lane3_target_3.active = false;	
		}

		if (pistol_lane3_target_4 != null)
		{
			pistol_lane3_target_4.active = false;	
		}
		if (pistol_lane3_target_5 != null)
		{
			pistol_lane3_target_5.active = false;	
		}

		if (pistol_lane3_target_6 != null)
		{
			pistol_lane3_target_6.active = false;	
		}
		if (pistol_lane3_target_7 != null)
		{
			pistol_lane3_target_7.active = false;	
		}

		if (pistol_lane4_target_1 != null)
		{
			pistol_lane4_target_1.active = false;	
		}

		if (pistol_lane4_target_2 != null)
		{
			pistol_lane4_target_2.active = false;	
		}
		if (pistol_lane4_target_3 != null)
		{
			pistol_lane4_target_3.active = false;	
		}

		if (pistol_lane4_target_4 != null)
		{
			pistol_lane4_target_4.active = false;	
		}
		if (pistol_lane4_target_5 != null)
		{
			pistol_lane4_target_5.active = false;	
		}

		if (pistol_lane4_target_6 != null)
		{
			pistol_lane4_target_6.active = false;	
		}
		if (pistol_lane4_target_7 != null)
		{
			pistol_lane4_target_7.active = false;	
		}


		if (pistol_lane5_target_1 != null)
		{
			pistol_lane5_target_1.active = false;	
		}

		if (pistol_lane5_target_2 != null)
		{
			pistol_lane5_target_2.active = false;	
		}
		if (pistol_lane5_target_3 != null)
		{
			pistol_lane5_target_3.active = false;	
		}

		if (pistol_lane5_target_4 != null)
		{
			pistol_lane5_target_4.active = false;	
		}
		if (pistol_lane5_target_5 != null)
		{
			pistol_lane5_target_5.active = false;	
		}

		if (pistol_lane5_target_6 != null)
		{
			pistol_lane5_target_6.active = false;	
		}
		if (pistol_lane5_target_7 != null)
		{
			pistol_lane5_target_7.active = false;	
		}


		if (pistol_lane6_target_1 != null)
		{
			pistol_lane6_target_1.active = false;	
		}

		if (pistol_lane6_target_2 != null)
		{
			pistol_lane6_target_2.active = false;	
		}
		if (pistol_lane6_target_3 != null)
		{
			pistol_lane6_target_3.active = false;	
		}

		if (pistol_lane6_target_4 != null)
		{
			pistol_lane6_target_4.active = false;	
		}
		if (pistol_lane6_target_5 != null)
		{
			pistol_lane6_target_5.active = false;	
		}

		if (pistol_lane6_target_6 != null)
		{
			pistol_lane6_target_6.active = false;	
		}
		if (pistol_lane6_target_7 != null)
		{
			pistol_lane6_target_7.active = false;	
		}


		if (pistol_lane7_target_1 != null)
		{
			pistol_lane7_target_1.active = false;	
		}

		if (pistol_lane7_target_2 != null)
		{
			pistol_lane7_target_2.active = false;	
		}
		if (pistol_lane7_target_3 != null)
		{
			pistol_lane7_target_3.active = false;	
		}

		if (pistol_lane7_target_4 != null)
		{
			pistol_lane7_target_4.active = false;	
		}
		if (pistol_lane7_target_5 != null)
		{
			pistol_lane7_target_5.active = false;	
		}

		if (pistol_lane7_target_6 != null)
		{
			pistol_lane7_target_6.active = false;	
		}
		if (pistol_lane7_target_7 != null)
		{
			pistol_lane7_target_7.active = false;	
		}



		//---------------------

		if (rifle_lane1_target_1 != null)
		{
			// Rifle targets, seven per lane, for rifle lanes 1 to 5.
			rifle_lane1_target_1.active = false;	
		}

		if (rifle_lane1_target_2 != null)
		{
			rifle_lane1_target_2.active = false;	
		}


		if (rifle_lane1_target_3 != null)
		{
			rifle_lane1_target_3.active = false;	
		}

		if (rifle_lane1_target_4 != null)
		{
			rifle_lane1_target_4.active = false;	
		}


		if (rifle_lane1_target_5 != null)
		{
			rifle_lane1_target_5.active = false;	
		}

		if (rifle_lane1_target_6 != null)
		{
			rifle_lane1_target_6.active = false;	
		}


		if (rifle_lane1_target_7 != null)
		{
			rifle_lane1_target_7.active = false;	
		}

		if (rifle_lane2_target_1 != null)
		{
			rifle_lane2_target_1.active = false;	
		}

		if (rifle_lane2_target_2 != null)
		{
			rifle_lane2_target_2.active = false;	
		}


		if (rifle_lane2_target_3 != null)
		{
			rifle_lane2_target_3.active = false;	
		}

		if (rifle_lane2_target_4 != null)
		{
			rifle_lane2_target_4.active = false;	
		}


		if (rifle_lane2_target_5 != null)
		{
			rifle_lane2_target_5.active = false;	
		}

		if (rifle_lane2_target_6 != null)
		{
			rifle_lane2_target_6.active = false;	
		}


		if (rifle_lane2_target_7 != null)
		{
			rifle_lane2_target_7.active = false;	
		}
		if (rifle_lane3_target_1 != null)
		{
			rifle_lane3_target_1.active = false;	
		}

		if (rifle_lane3_target_2 != null)
		{
			rifle_lane3_target_2.active = false;	
		}


		if (rifle_lane3_target_3 != null)
		{
			rifle_lane3_target_3.active = false;	
		}

		if (rifle_lane3_target_4 != null)
		{
			rifle_lane3_target_4.active = false;	
		}


		if (rifle_lane3_target_5 != null)
		{
			rifle_lane3_target_5.active = false;	
		}

		if (rifle_lane3_target_6 != null)
		{
			rifle_lane3_target_6.active = false;	
		}


		if (rifle_lane3_target_7 != null)
		{
			rifle_lane3_target_7.active = false;	
		}
		if (rifle_lane4_target_1 != null)
		{
			rifle_lane4_target_1.active = false;	
		}

		if (rifle_lane4_target_2 != null)
		{
			rifle_lane4_target_2.active = false;	
		}


		if (rifle_lane4_target_3 != null)
		{
			rifle_lane4_target_3.active = false;	
		}

		if (rifle_lane4_target_4 != null)
		{
			rifle_lane4_target_4.active = false;	
		}


		if (rifle_lane4_target_5 != null)
		{
			rifle_lane4_target_5.active = false;	
		}

		if (rifle_lane4_target_6 != null)
		{
			rifle_lane4_target_6.active = false;	
		}


		if (rifle_lane4_target_7 != null)
		{
			rifle_lane4_target_7.active = false;	
		}
		if (rifle_lane5_target_1 != null)
		{
			rifle_lane5_target_1.active = false;	
		}

		if (rifle_lane5_target_2 != null)
		{
			rifle_lane5_target_2.active = false;	
		}


		if (rifle_lane5_target_3 != null)
		{
			rifle_lane5_target_3.active = false;	
		}

		if (rifle_lane5_target_4 != null)
		{
			rifle_lane5_target_4.active = false;	
		}


		if (rifle_lane5_target_5 != null)
		{
			rifle_lane5_target_5.active = false;	
		}

		if (rifle_lane5_target_6 != null)
		{
			rifle_lane5_target_6.active = false;	
		}


		if (rifle_lane5_target_7 != null)
		{
			// The selection fields point at objects among those switched off here, so the current
			// target and lane system end up hidden as well.
			rifle_lane5_target_7.active = false;	
		}

	}

	/// <summary>
	/// target_off must come first: Target1 and Targetsystem refer to objects it deactivates, so
	/// reversing the order would hide the target just shown. There is no null check here, so
	/// Target1 and Targetsystem must be assigned.
	/// </summary>
	public void target_1()
	{
		target_off();
		Target1.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Same pattern for the second target; with stored value 3, this shows pistol_lane3_target_2
	/// and targetsystem_lane3.
	/// </summary>
	public void target_2()
	{
		target_off();
		Target2.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Same pattern for the third target of the selected lane.
	/// </summary>
	public void target_3()
	{
		target_off();
		Target3.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Same pattern for the fourth target; Target4 must be assigned.
	/// </summary>
	public void target_4()
	{
		target_off();
		Target4.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Same pattern for the fifth target; Target5 must be assigned.
	/// </summary>
	public void target_5()
	{
		target_off();
		Target5.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Same pattern for the sixth target; Target6 must be assigned.
	/// </summary>
	public void target_6()
	{
		target_off();
		Target6.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Same pattern for the seventh target; with stored value 12, this shows rifle_lane5_target_7
	/// and targetsystem_rlane5.
	/// </summary>
	public void target_7()
	{
		target_off();
		Target7.active = true;
		Targetsystem.active = true;
	}

	/// <summary>
	/// Reads the saved lane choice and points the eight selection fields at that lane. Values 1 to
	/// 7 pick pistol lanes 1 to 7, and 8 to 12 pick rifle lanes 1 to 5. Any other value, including
	/// 0 for a missing key, matches no case and leaves the inspector values in place.
	/// </summary>
	IEnumerator checkcase()
	{
		// GetInt returns 0 when the key is absent, and 0 has no case below.
		trstatus = PlayerPrefs.GetInt ("rangelanetarget");
		switch (trstatus)
		{
		// Stored 1 selects pistol lane 1; each pistol case has the same shape with its own lane
		// number.
		case 1:
			Targetsystem = targetsystem_lane1;
			Target1 = pistol_lane1_target_1;
			Target2 = pistol_lane1_target_2;
			Target3 = pistol_lane1_target_3;
			Target4 = pistol_lane1_target_4;
			Target5 = pistol_lane1_target_5;
			Target6 = pistol_lane1_target_6;
			Target7 = pistol_lane1_target_7;
			break;
		case 2:
			Targetsystem = targetsystem_lane2;
			Target1 = pistol_lane2_target_1;
			Target2 = pistol_lane2_target_2;
			Target3 = pistol_lane2_target_3;
			Target4 = pistol_lane2_target_4;
			Target5 = pistol_lane2_target_5;
			Target6 = pistol_lane2_target_6;
			Target7 = pistol_lane2_target_7;
			break;
		case 3:
			Targetsystem = targetsystem_lane3;
			Target1 = pistol_lane3_target_1;
			Target2 = pistol_lane3_target_2;
			Target3 = pistol_lane3_target_3;
			Target4 = pistol_lane3_target_4;
			Target5 = pistol_lane3_target_5;
			Target6 = pistol_lane3_target_6;
			Target7 = pistol_lane3_target_7;
			break;
		case 4:
			Targetsystem = targetsystem_lane4;
			Target1 = pistol_lane4_target_1;
			Target2 = pistol_lane4_target_2;
			Target3 = pistol_lane4_target_3;
			Target4 = pistol_lane4_target_4;
			Target5 = pistol_lane4_target_5;
			Target6 = pistol_lane4_target_6;
			Target7 = pistol_lane4_target_7;
			break;
		case 5:
			Targetsystem = targetsystem_lane5;
			Target1 = pistol_lane5_target_1;
			Target2 = pistol_lane5_target_2;
			Target3 = pistol_lane5_target_3;
			Target4 = pistol_lane5_target_4;
			Target5 = pistol_lane5_target_5;
			Target6 = pistol_lane5_target_6;
			Target7 = pistol_lane5_target_7;
			break;
		case 6:
			Targetsystem = targetsystem_lane6;
			Target1 = pistol_lane6_target_1;
			Target2 = pistol_lane6_target_2;
			Target3 = pistol_lane6_target_3;
			Target4 = pistol_lane6_target_4;
			Target5 = pistol_lane6_target_5;
			Target6 = pistol_lane6_target_6;
			Target7 = pistol_lane6_target_7;
			break;
		// Value 7 is the last pistol lane; from the next case on, the rifle fields are used.
		case 7:
			Targetsystem = targetsystem_lane7;
			Target1 = pistol_lane7_target_1;
			Target2 = pistol_lane7_target_2;
			Target3 = pistol_lane7_target_3;
			Target4 = pistol_lane7_target_4;
			Target5 = pistol_lane7_target_5;
			Target6 = pistol_lane7_target_6;
			Target7 = pistol_lane7_target_7;
			break;
		// Stored value minus 7 gives the rifle lane number, so 8 selects rifle lane 1.
		case 8:
			//rifle_target
			Targetsystem = targetsystem_rlane1;
			Target1 = rifle_lane1_target_1;
			Target2 = rifle_lane1_target_2;
			Target3 = rifle_lane1_target_3;
			Target4 = rifle_lane1_target_4;
			Target5 = rifle_lane1_target_5;
			Target6 = rifle_lane1_target_6;
			Target7 = rifle_lane1_target_7;
			break;
		// Example: a stored 9 sets Targetsystem to targetsystem_rlane2 and Target4 to
		// rifle_lane2_target_4.
		case 9:
			//rifle_target
			Targetsystem = targetsystem_rlane2;
			Target1 = rifle_lane2_target_1;
			Target2 = rifle_lane2_target_2;
			Target3 = rifle_lane2_target_3;
			Target4 = rifle_lane2_target_4;
			Target5 = rifle_lane2_target_5;
			Target6 = rifle_lane2_target_6;
			Target7 = rifle_lane2_target_7;
			break;
		case 10:
			//rifle_target
			Targetsystem = targetsystem_rlane3;
			Target1 = rifle_lane3_target_1;
			Target2 = rifle_lane3_target_2;
			Target3 = rifle_lane3_target_3;
			Target4 = rifle_lane3_target_4;
			Target5 = rifle_lane3_target_5;
			Target6 = rifle_lane3_target_6;
			Target7 = rifle_lane3_target_7;
			break;
		case 11:
			//rifle_target
			Targetsystem = targetsystem_rlane4;
			Target1 = rifle_lane4_target_1;
			Target2 = rifle_lane4_target_2;
			Target3 = rifle_lane4_target_3;
			Target4 = rifle_lane4_target_4;
			Target5 = rifle_lane4_target_5;
			Target6 = rifle_lane4_target_6;
			Target7 = rifle_lane4_target_7;
			break;
		// 12 is the highest value handled; a larger value falls through the switch and changes
		// nothing.
		case 12:
			//rifle_target
			Targetsystem = targetsystem_rlane5;
			Target1 = rifle_lane5_target_1;
			Target2 = rifle_lane5_target_2;
			Target3 = rifle_lane5_target_3;
			Target4 = rifle_lane5_target_4;
			Target5 = rifle_lane5_target_5;
			Target6 = rifle_lane5_target_6;
			Target7 = rifle_lane5_target_7;
			break;
		}
			
			// The switch runs synchronously inside the StartCoroutine call from Start, before this
			// wait, so the selection is in place as soon as Start returns.
			yield return new WaitForSeconds (.5f);
	}
	// Use this for initialization
	void Start ()
	{
		// Runs the lane selection; a target_N call made before this Start runs sees only the
		// inspector values.
		StartCoroutine(checkcase());
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
}
