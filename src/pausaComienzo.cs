using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pausaComienzo : MonoBehaviour
{
	public Transform canvasComienzo;
	public Transform controles;

	// Start is called before the first frame update
	void Start()
	{
		// The coroutine starts at once, and its first wait finishes only after this method
		// returns, so the two panel switches below always run before it.
		StartCoroutine(espera(10));
		controles.gameObject.SetActive(false);
		canvasComienzo.gameObject.SetActive(true);
	}

	// Update is called once per frame
	void Update()
	{

	}

	IEnumerator espera(int seconds)
	{
		yield return new WaitForSeconds(seconds);
		canvasComienzo.gameObject.SetActive(false);
		controles.gameObject.SetActive(true);
	}
}
