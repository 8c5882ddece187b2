/*
 * Combines RelationType values with bitwise OR and logs each value and combination with its
 * integer form. It then checks the combinations against Enemy with both == and
 * RelationTypeUtils.REnemy, and logs the integer values of UnitType.All and two LegionType values.
 * Nothing is returned or stored; the results appear only in the log.
 */
using UnityEngine;
using Games.Wars;

public class TestRelationType : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Calling Test here runs the same logging in play mode as the Test context-menu entry does
        // in the editor.
        Test();
    }

    [ContextMenu("Test")]
    public void Test(){
        RelationType own = RelationType.Own;
        RelationType friendly = RelationType.Friendly;
        RelationType enemy = RelationType.Enemy;
        // Bitwise OR merges the values; the int casts below show the combined numbers.
        RelationType ownAndFriendly = own | friendly ;
        RelationType all = own | friendly | enemy;

        Loger.LogFormat("{0},   {1}" , own , (int)own);
        Loger.LogFormat("{0},   {1}" , friendly , (int)friendly);
        Loger.LogFormat("{0},   {1}" , enemy , (int)enemy);
        Loger.LogFormat("{0},   {1}" , ownAndFriendly , (int)ownAndFriendly);
        Loger.LogFormat("{0},   {1}" , all , (int)all);
        // == compares the whole value, not a single bit. The REnemy column is logged alongside it
        // for comparison.
        Loger.LogFormat("{0} == {1},   {2},   Bit  {3}" , all , RelationType.Enemy , all == RelationType.Enemy, RelationTypeUtils.REnemy(all));
        Loger.LogFormat("{0} == {1},   {2},   Bit  {3}" , ownAndFriendly , RelationType.Enemy , ownAndFriendly == RelationType.Enemy , RelationTypeUtils.REnemy(ownAndFriendly));
        Loger.LogFormat("{0} == {1},   {2}" , enemy , RelationType.Enemy , enemy == RelationType.Enemy);
        
        Loger.Log("=============");
        // Casting to int shows which bits All spans.
        UnitType allUnit = UnitType.All;
        Loger.LogFormat("UnitType All,  {0},    {1}" , allUnit , (int)allUnit);

        LegionType legionType = LegionType.All;
        Loger.LogFormat("LegionType All,  {0},  {1}" , legionType , (int)legionType);

        // Reuses legionType so PlayerAndMonster's integer value is logged right after All's, in
        // the same format.
        legionType = LegionType.PlayerAndMonster;
        Loger.LogFormat("LegionType PlayerAndComputer,  {0},    {1}" , legionType , (int)legionType);

    }
}
