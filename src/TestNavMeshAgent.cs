/*
 * Drives a NavMeshAgent from number keys: 1 paths to target, 2 clears the path, and 3 shifts the
 * agent along its local forward.
 */
using UnityEngine;
using UnityEngine.AI;




public class TestNavMeshAgent : MonoBehaviour {

    //目标点
    public Transform target;

    // Use this for initialization
    void Start () {

        
    }

    // Update is called once per frame
    void Update () {

        Vector3 fwd = transform.TransformDirection(Vector3.forward);
        NavMeshAgent agent = GetComponent<NavMeshAgent>();

        if (Input.GetKeyDown(KeyCode.Alpha1)){
            agent.SetDestination(target.position);
        }

        if (Input.GetKeyDown(KeyCode.Alpha2)){
            agent.ResetPath();
        }

        if (Input.GetKeyDown(KeyCode.Alpha3)){
            // Move applies a relative offset without pathfinding, one world unit per key press.
            agent.Move(fwd);
        }

    }
}
