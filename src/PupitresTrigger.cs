using UnityEngine;

public class PupitresTrigger : MonoBehaviour
{
    public Transform pupitres;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Only colliders tagged "GameController" toggle the desks. Entering shows them and leaving
    /// hides them.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "GameController")
        {
            pupitres.gameObject.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "GameController")
        {
            pupitres.gameObject.SetActive(false);
        }
    }
}
