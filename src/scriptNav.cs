using UnityEngine;
using UnityEngine.AI;

public class scriptNav : MonoBehaviour
{
    private Rigidbody rb;
    public Transform objetivo;

    NavMeshAgent agente;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();

        agente = GetComponent<NavMeshAgent>();
    }

    // Update is called once per frame
    void Update()
    {
        // Feeds the Rigidbody speed to the Animator parameter "speed".
        GetComponent<Animator>().SetFloat("speed", rb.velocity.magnitude);
        // Resets the destination every frame so the agent keeps chasing a moving target.
        agente.SetDestination(objetivo.position);
    }
}
