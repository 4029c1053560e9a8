/*
 * Keeps a single loader across scenes that opens two asset bundles at start and serves assets from
 * them by name. fetchit_armory_run loads a prefab and, unless prewarm is set, plays a sound,
 * spawns the prefab at a transform and hides another object. fetch_target puts a loaded material
 * on a renderer. The count methods cap lists of spawned objects by destroying the oldest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AT_load : MonoBehaviour
{
	public static AT_load ins;

	public bool prewarm;

	public AssetBundle aresults;
	public AssetBundle a_atach_results;
	public AssetBundle tresults;

	public AudioSource dropsource;

	public int lplock;

	private Transform pwarmt;
	private GameObject pwarmgo;

	private List<GameObject> Guns_list = new List<GameObject>();
	private List<GameObject> Mags_list = new List<GameObject>();
	private List<GameObject> Scopes_list = new List<GameObject>();

	// Use this for initialization
	void Start ()
	{
		AssetBundleCreateRequest armory_bundle_r;
		AssetBundleCreateRequest target_bundle_r;

		armory_bundle_r = AssetBundle.LoadFromFileAsync ("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.22.com.FenleNix.RangedayVR.obb");
		target_bundle_r = AssetBundle.LoadFromFileAsync ("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.21.com.FenleNix.RangedayVR.obb");

		// Reading assetBundle before the request is done makes the load complete at once, so both
		// bundles are open before prefetch starts.
		aresults = armory_bundle_r.assetBundle;
		tresults = target_bundle_r.assetBundle;

		StartCoroutine(prefetch());
	}

	void Awake()
	{
		// Set in Awake so other scripts can reach ins from their Start. A loader that a scene
		// loaded again brings removes itself, so the kept one and its bundles stay in use.
		if (ins) { Destroy (this); return; }
		DontDestroyOnLoad (this);
		ins = this;
	}

	// Update is called once per frame
	void Update ()
	{

	}

	IEnumerator prefetch()
	{
		// While prewarm is true, fetchit_armory_run only loads the asset and skips the spawn
		// branch that reads the transform and object passed here.
		StartCoroutine (fetchit_armory_run ("WPN_UMP45_H&K", pwarmt, pwarmgo));
		yield return new WaitForSeconds(3f);
		prewarm = false;
	}

	public IEnumerator fetchit_armory_run(string getit, Transform assetitemf, GameObject spawnn)
	{
		AssetBundleRequest armory_r = aresults.LoadAssetAsync (getit);
		yield return armory_r;

		GameObject fetch_prefab = armory_r.asset as GameObject;

		if (prewarm == false)
		{
			dropsource.Play ();
			Instantiate (fetch_prefab, assetitemf.transform.position, assetitemf.transform.rotation);
			spawnn.active = false;
		}
	}

	public IEnumerator fetch_target(string tget, GameObject target)
	{
		AssetBundleRequest target_r = tresults.LoadAssetAsync (tget);
		yield return target_r;
		Material pref1 = target_r.asset as Material;
		target.GetComponent<Renderer> ().material = pref1;
	}

	public void gun_count(GameObject obj)
	{
		Guns_list.Add (obj);
		// Holds at most two: adding a third removes and destroys the entry at index 0, which is
		// the earliest one added.
		if (Guns_list.Count > 2)
		{
			GameObject oldest = Guns_list [0];
			Guns_list.RemoveAt (0);
			Destroy (oldest);
		}
	}

	public void mag_count(GameObject obj)
	{
		Mags_list.Add (obj);
		// Same rule with a limit of three; the fourth add destroys the oldest and leaves three.
		if (Mags_list.Count > 3)
		{
			GameObject oldest = Mags_list [0];
			Mags_list.RemoveAt (0);
			Destroy (oldest);
		}
	}

	public void scope_count(GameObject obj)
	{
		Scopes_list.Add (obj);
		// Limit of one: each new object added here destroys the previous one.
		if (Scopes_list.Count > 1)
		{
			GameObject oldest = Scopes_list [0];
			Scopes_list.RemoveAt (0);
			Destroy (oldest);
		}
	}

}
