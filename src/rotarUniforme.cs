using UnityEngine;

public class rotarUniforme : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns 30 degrees per second around Y whatever the frame rate, so one full turn takes 12
        // seconds.
        transform.Rotate(new Vector3(0f, 30f, 0f) * Time.deltaTime);
    }
}
