using UnityEngine;
using s = Games.SkillTrees;



public class TestSkillTree : MonoBehaviour
{

    /// <summary>
    /// These fields are only exposed for assignment in the Inspector; nothing here reads them.
    /// </summary>
    public Games.Wars.SkillController skill;
    public s.SkillTree skillTree;
    public s.SkillTreeTask skillTask;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
