namespace Games.Wars
{
    /// <summary>场景里的一个造塔格子</summary>
    public class BuildCellAgent
    {
        public BuildCellData buildCellData;

        public BuildCellAgent(BuildCellData buildCellData)
        {
            this.buildCellData = buildCellData;
        }

        public int uid
        {
            get { return buildCellData.uid; }
        }
    }
}
