using UnityEngine;
using UnityEngine.UI;

public class ScootWayNavigator : MonoBehaviour
{

    public Transform[] target;
    NavMeshAgent agent;
    private bool HasFinished;

    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalX.StartGame.Equals(true))
        {
            agent.speed = 30;
            // A negative Item001 skips steering; any other value indexes target and must be below
            // its length.
            if (GlobalX.Item001 > -1) {
                agent.SetDestination(target[GlobalX.Item001].position);
            }
        } else
        {
            if (GlobalX.Item001 > -1)
            {
                agent.SetDestination(target[GlobalX.Item001].position);
            }
            agent.speed = 0;
        }
        // Copied every frame, even while the game is not running.
        GlobalX.Item011 = GlobalX.Item001;
    }
}
