using UnityEngine;

public class TestVerctor3 : MonoBehaviour
{

    public Vector3 v1 = new Vector3(100,5,30);
    public Vector3 v2 = Vector3.zero;
    // Start is called before the first frame update
    void Start()
    {

        v2 = v1;
        // Vector3 is a struct, so the assignment above copies it. Changing v2.x leaves v1 at
        // (100,5,30).
        v2.x = 9;

        //对象有引用解释  值类型外壳 , 没有解决引用问题
        //这里借助了一个转换过程来求解(传递实参)
        Vector3 setCopy = VectorUtil.Set(new Vector3() , v1);

         //对象有引用解释  值类型外壳  
        Vector3 assignedCopy = v1;
        assignedCopy.x = 56;

        //对象有引用解释  值类型外壳  
        Vector3 copyOfCopy;
        copyOfCopy = assignedCopy;
        copyOfCopy.x = 66;

        Loger.Log(setCopy);
        Loger.Log(assignedCopy);
        Loger.Log(copyOfCopy);
        // v1 is logged last to show that none of the copies changed it.
        Loger.Log(v1);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
