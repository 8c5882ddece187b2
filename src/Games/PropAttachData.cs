/*
 * Carries a prop list; the constructor stores the caller's list reference, so later changes to
 * that list show here.
 */
using System.Collections.Generic;

namespace Games
{
    /// <summary>
    /// 附加到单位上的一组属性
    /// </summary>
    public class PropAttachData
    {
        public List<Prop> propList;

        public PropAttachData(List<Prop> propList)
        {
            this.propList = propList;
        }
    }
}
