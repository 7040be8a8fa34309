// Stand-in for the Unity engine, written for this project: it is not the engine. The racer's
// path-finding agent keeps its speed and destination; it does not move anything.
namespace UnityEngine
{
    public class NavMeshAgent : Behaviour
    {
        public float speed;
        public Vector3 destination;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }
    }
}
