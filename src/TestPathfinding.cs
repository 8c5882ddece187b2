/*
 * Moves the object with keyboard axes relative to the camera's yaw, steering each step toward the
 * nearest point on the active A* graph. The "Rotation" child faces the input heading. While input
 * is held, the position is passed to unitAgent as its target every three seconds.
 */
using UnityEngine;
using Pathfinding;
using Games.Wars;

public class TestPathfinding : MonoBehaviour {

    private Seeker seeker;
    private Path path;
    //旋转对象
    private Transform rotation;

    public Transform posObj;

    public float speed;
    public Vector3 pos;
    public Vector3 pos2;

    private Transform help;


    public UnitRVOAgent unitAgent;
    private float unitAgentTime;

    // Use this for initialization
    void Start () {
        seeker = GetComponent<Seeker>();
        rotation = transform.Find("Rotation");

        // Scratch child used only to compose rotations and read a forward vector.
        help = new GameObject("Help").transform;
        help.SetParent(transform);
        help.localPosition = Vector3.zero;
        help.localEulerAngles = Vector3.zero;

    }

    // Update is called once per frame
    void Update () {

        //目标朝向 
        Vector3 inputDir = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
        if (inputDir.magnitude > 0){

            //---------
            //旋转控制屏幕的方向 , 其 y 方向的变化影响inputDir
            //---------
            Camera mainCam = Camera.main;
            //获取绕Y轴转动多少 , eulerAngles 0~360
            Quaternion rotQuat = Quaternion.Euler(0f, mainCam.transform.eulerAngles.y , 0f);
            //计算输入的方向 
            Quaternion inputQuat = Quaternion.LookRotation(inputDir);
            help.rotation = inputQuat;
            // Camera yaw is added to the input yaw: input right (90°) with camera yaw 180 gives
            // heading 270, and the object's own x and z tilt are kept.
            help.eulerAngles = new Vector3(transform.eulerAngles.x, help.eulerAngles.y+ mainCam.transform.eulerAngles.y, transform.eulerAngles.z);

            // Step is 12 × 0.3 = 3.6 units per second; at 60 fps this is 0.06 units, used as a
            // probe point for the graph lookup.
            Vector3 targetPos = transform.position + help.forward * 12 * Time.deltaTime * 0.3f;
            NNInfo nearest =  AstarPath.active.GetNearest(targetPos);
            Vector3 closePos = nearest.position;
            Vector3 dirClosePos = closePos - transform.position;
            // A zero offset means the nearest point is the current position; skipping avoids
            // LookRotation on a zero vector.
            if(dirClosePos.magnitude > 0){
                //1.表示同向 ,  -1 表示反向, 0表示垂直
                float dot = Vector3.Dot(inputDir , dirClosePos);
                if(dot >= 0){
                }
                rotation.rotation = help.rotation;
                // Visual heading follows the input, but movement is re-aimed at the graph point so
                // steps stay on navigable ground.
                help.rotation = Quaternion.LookRotation(dirClosePos);

                transform.position = transform.position + help.forward * 12 * Time.deltaTime * 0.3f;
            }

            if(unitAgent != null){
                unitAgentTime -=  Time.deltaTime;
                // The timer starts at zero, so the first input frame sets the target at once; it
                // only counts down while input is held.
                if(unitAgentTime <= 0){
                    unitAgentTime = 3f;
                    unitAgent.SetTarget(transform.position);
                }
            }

        }
    }

    /// <summary>
    /// Seeker path callback; keeps the latest path.
    /// </summary>
    void OnPathComplent(Path path){
        Loger.LogFormat("OnPathComplent IsDone={0}, error={1}" ,path.IsDone() , path.error);
        this.path = path;
    }
}
