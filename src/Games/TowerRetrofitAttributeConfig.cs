/*
 * Holds one retrofit attribute row: tower, tip, group, power, max, three weights, and the row's
 * props as both a list and an id-keyed dictionary.
 */
using System.Collections.Generic;

namespace Games
{
    public class TowerRetrofitAttributeConfig
    {
        public int towerRetrofitAttributeId;
        public string tower;
        public string tip1;
        public int group;
        public int power;
        public int max;
        private PropAttachData _protoAttachData;
        public int[] weightLength = new int[3];
        public List<Prop> propList = new List<Prop>();
        public Dictionary<int, Prop> propDict = new Dictionary<int, Prop>();

        /// <summary>
        /// Built from propList on the first read and cached; replacing propList afterwards does not
        /// rebuild it.
        /// </summary>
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
