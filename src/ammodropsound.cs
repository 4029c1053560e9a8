/*
 * Plays a random landing sound, pitched between 0.9 and 1.0, when this object enters a trigger
 * tagged floor or tabletop. Each clip array keeps its last-played clip at index 0 so the next draw
 * skips it.
 */
using UnityEngine;

public class ammodropsound : MonoBehaviour
{
	
	public AudioSource TableAudioSource;
	public AudioSource FloorAudioSource;
 
	public AudioClip[]  floorsounds;
	public AudioClip[]  tablesounds;
	 
    // Start is called before the first frame update
    void Start()
    {
        
    }

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "floor"){
			
			// Integer Random.Range excludes the upper bound, so with three clips this picks index
			// 1 or 2, never 0.
			int sound = Random.Range ( 1, floorsounds.Length );
			
			FloorAudioSource.clip = floorsounds[sound];
			FloorAudioSource.pitch = 0.9f + 0.1f * Random.value;
			FloorAudioSource.PlayOneShot (FloorAudioSource.clip);
			
			// Swapping the played clip into slot 0 prevents an immediate repeat.
			floorsounds[sound] = floorsounds[0];
			floorsounds[0] = FloorAudioSource.clip;
		}
		
		if(other.gameObject.tag == "tabletop"){
			
			int sound = Random.Range ( 1, tablesounds.Length );
			
			
			TableAudioSource.clip = tablesounds[sound];
			TableAudioSource.pitch = 0.9f + 0.1f * Random.value;
			TableAudioSource.PlayOneShot (TableAudioSource.clip);
			
			tablesounds[sound] = tablesounds[0];
			tablesounds[0] = TableAudioSource.clip;
		
		}
	}	
    
}
