/*
 * Holds one tower stone row: id, tip, level, power, and its base props as a list plus an id-keyed
 * dictionary. protoAttachData wraps propList lazily, built on the first read and reused
 * afterwards.
 */
using System.Collections.Generic;

namespace Games
{
    public class TowerStoneConfig
    {
        public int stoneId;
        public string tip;
        public int level;
        public int power;
        private PropAttachData _protoAttachData;
        public List<Prop> propList = new List<Prop>();
        public Dictionary<int, Prop> propDict = new Dictionary<int, Prop>();

        public PropAttachData protoAttachData
        {
            get
            {
                if (_protoAttachData == null)
                {
                    _protoAttachData = new PropAttachData(propList);
                }
                return _protoAttachData;
            }
        }
    }
}
