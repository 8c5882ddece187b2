// Stand-in for UnityEngine.AI.NavMeshAgent: no navigation mesh, an open field; the agent goes straight to its destination at its speed, and Move shifts the transform.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination { get; set; }
        public bool hasPath { get; private set; }
        public float speed { get; set; } = 3.5f;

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

        /// <summary>One frame of travel along the straight path to the destination.</summary>
        internal void Travel(float deltaTime)
        {
            if (!hasPath)
                return;
            Vector3 offset = destination - transform.position;
            float step = speed * deltaTime;
            transform.position = offset.magnitude <= step ? destination : transform.position + offset * (step / offset.magnitude);
        }
    }
}
