using UnityEngine;
using Games.Wars;

public class TestRelationType : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Test();
    }

    [ContextMenu("Test")]
    public void Test(){
        // The local names differ from the enum values they hold. The log lines print the enum
        // values.
        RelationType friend = RelationType.Own;
        RelationType enemy = RelationType.Friendly;
        RelationType player = RelationType.Enemy;
        RelationType third = friend | enemy ;
        RelationType all = friend | enemy | player;

        Loger.LogFormat("{0},   {1}" , friend , (int)friend);
        Loger.LogFormat("{0},   {1}" , enemy , (int)enemy);
        Loger.LogFormat("{0},   {1}" , player , (int)player);
        Loger.LogFormat("{0},   {1}" , third , (int)third);
        Loger.LogFormat("{0},   {1}" , all , (int)all);
        // == compares the whole value, not a single bit. The REnemy column is logged alongside it
        // for comparison.
        Loger.LogFormat("{0} == {1},   {2},   Bit  {3}" , all , RelationType.Enemy , all == RelationType.Enemy, RelationTypeUtils.REnemy(all));
        Loger.LogFormat("{0} == {1},   {2},   Bit  {3}" , third , RelationType.Enemy , third == RelationType.Enemy , RelationTypeUtils.REnemy(third));
        Loger.LogFormat("{0} == {1},   {2}" , player , RelationType.Enemy , player == RelationType.Enemy);
        
        Loger.Log("=============");
        // Casting to int shows which bits All spans.
        UnitType allUnit = UnitType.All;
        Loger.LogFormat("UnitType All,  {0},    {1}" , allUnit , (int)allUnit);

        LegionType legionType = LegionType.All;
        Loger.LogFormat("LegionType All,  {0},  {1}" , legionType , (int)legionType);

        legionType = LegionType.PlayerAndMonster;
        Loger.LogFormat("LegionType PlayerAndComputer,  {0},    {1}" , legionType , (int)legionType);

    }
}
