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
            // A negative PlayerCheckpoint skips steering; any other value indexes target and must
            // be below its length.
            if (GlobalX.PlayerCheckpoint > -1) {
                agent.SetDestination(target[GlobalX.PlayerCheckpoint].position);
            }
        } else
        {
            if (GlobalX.PlayerCheckpoint > -1)
            {
                agent.SetDestination(target[GlobalX.PlayerCheckpoint].position);
            }
            agent.speed = 0;
        }
        // Copied every frame, even while the game is not running.
        GlobalX.SteeredCheckpoint = GlobalX.PlayerCheckpoint;
    }
}
