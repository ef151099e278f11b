using UnityEngine;

public class nextPointIA : MonoBehaviour
{
	
	public Transform[] targets;
	public int nodo;
	
	// Start is called before the first frame update
	void Start()
	{
		
	}

	private void OnTriggerEnter(Collider other) 
	{
		// A new waypoint is chosen each time an NPC touches this trigger, so the NPC keeps
		// wandering.
		if(other.gameObject.tag == "NPC")//si el objeto que entro en contacto con algun target es un npc, asignarle un nuevo objetivo aleatorio.
		{	
			// The int overload excludes the upper bound, so every entry of targets can be drawn.
			nodo = Random.Range(0,targets.Length);
			
			other.gameObject.GetComponent<scriptNav>().objetivo=targets[nodo];

		}
	}
}
