using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Trigger zone that writes its own label into a shared text when the player enters.
/// </summary>
public class GPS : MonoBehaviour
{
    public Text gpsMostrar;
    public string texto;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter(Collider other)
    {
        // Only colliders tagged GameController update the label; other objects entering are
        // ignored.
        if(other.gameObject.tag == "GameController"){
            // The label is not cleared on exit, so it keeps showing the last zone entered.
            gpsMostrar.text = texto;
        }
    }
}
