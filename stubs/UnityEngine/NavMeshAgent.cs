// Stand-in for UnityEngine.AI.NavMeshAgent: no navigation mesh; Move shifts the transform and the destination is only kept.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination { get; set; }
        public bool hasPath { get; private set; }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            hasPath = true;
            return true;
        }

        public void ResetPath()
        {
            hasPath = false;
        }

        public void Move(Vector3 offset)
        {
            transform.position = transform.position + offset;
        }
    }
}
