/*
 * Passive condition that passes once the room's spawn wave counter reaches monsterCount.
 */
namespace Games.Wars
{
    public class PassiveJudgmentMonsterWaves : PassiveJudgment
    {
        public int monsterCount;

        /// <summary>怪物已经来到第 monsterCount 波</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            // Adds one to waveIndex, so monsterCount 3 passes once waveIndex reaches 2.
            return self.room.spawnSolider.waveIndex + 1 >= monsterCount;
        }
    }
}
