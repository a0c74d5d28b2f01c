/*
 * Checks the attached particle system every 0.1 seconds and, once neither it nor its child systems
 * are alive, either deactivates or destroys this object.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(ParticleSystem))]

public class CFX_AutoDestructShuriken : MonoBehaviour {
	public bool OnlyDeactivate;
	
	void OnEnable()
	{
		// Unity stops coroutines when an object is deactivated, so starting here restarts the
		// check each time the object is enabled again.
		StartCoroutine("CheckIfAlive");
	}
	
	IEnumerator CheckIfAlive ()
	{
		ParticleSystem particleSystem = this.GetComponent<ParticleSystem>();
		while(particleSystem!=null)
		{
			yield return new WaitForSeconds(0.1f);
			if(!particleSystem.IsAlive(true))
			{
				if(OnlyDeactivate)
				{
					this.gameObject.SetActive(false);
				}
				else
					GameObject.Destroy(this.gameObject);
				// Ends the coroutine so the object is deactivated or destroyed only once.
				break;
			}
		}
	}
}
