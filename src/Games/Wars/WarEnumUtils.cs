/*
 * Extension methods that treat the war enums as bit flags: the Contain-style helpers report
 * whether any bit of the item overlaps the value, UAdd merges flags with bitwise OR, and the named
 * helpers such as IsBoss, IsTower, PServer or REnemy test fixed bits. Because containment means
 * any overlap, a combined item such as General|Elite matches when either bit is set, and an item
 * of zero never matches. None of these methods change the value they are called on.
 */
using UnityEngine.UI;
namespace Games.Wars
{
    public static class UnitSoliderTypeUtiles
    {
        public static bool IsGeneralOrElite(this UnitSoliderType value)
        {
            // Two separate checks, so a value holding only Elite passes through the second one.
            return value.UContain(UnitSoliderType.General) || value.UContain(UnitSoliderType.Elite);
        }
        public static bool IsBoss(this UnitSoliderType value)
        {
            return value.UContain(UnitSoliderType.Boss);
        }
        /// <summary>
        /// Example: value Boss|Elite with item Elite gives Elite &amp; value = Elite, non-zero, so
        /// true; item General gives 0, so false. It does not test that every bit of item is
        /// present.
        /// </summary>
        public static bool UContain(this UnitSoliderType value, UnitSoliderType item)
        {
            return ((item & value) != 0);
        }
        /// <summary>
        /// Enums are value types, so the caller must keep the returned result, as in x = x.UAdd(y);
        /// the receiver itself stays unchanged.
        /// </summary>
        public static UnitSoliderType UAdd(this UnitSoliderType value, UnitSoliderType item)
        {
            return value | item;
        }
    }

    public static class UnitTypeUtils
    {
        public static bool UContain(this UnitType value, UnitType item)
        {
            return ((item & value) != 0);
        }
        public static UnitType UAdd(this UnitType value, UnitType item)
        {
            return value | item;
        }
    }

    public static class UnitBuildTypeUtils
    {
        /// <summary>
        /// True when any of the four tower bits is set, so a value mixing a tower bit with other
        /// build bits still counts as a tower.
        /// </summary>
        public static bool IsTower(this UnitBuildType value)
        {
            return (value.UContain(UnitBuildType.Tower_Attack) ||
                value.UContain(UnitBuildType.Tower_Defense) ||
                value.UContain(UnitBuildType.Tower_Auxiliary) ||
                value.UContain(UnitBuildType.Tower_Door));
        }
        public static bool UContain(this UnitBuildType value, UnitBuildType item)
        {
            return ((item & value) != 0);
        }
        public static UnitBuildType UAdd(this UnitBuildType value, UnitBuildType item)
        {
            return value | item;
        }
    }
    public static class UnitProfessionTypeUtils
    {
        public static bool UContain(this UnitProfessionType value, UnitProfessionType item)
        {
            return ((item & value) != 0);
        }
        public static UnitProfessionType UAdd(this UnitProfessionType value, UnitProfessionType item)
        {
            return value | item;
        }
    }
    public static class WarProxieModelUtils
    {
        /// <summary>
        /// Same any-overlap rule as UContain.
        /// </summary>
        public static bool PContain(this WarProxieModel value, WarProxieModel item)
        {
            return ((item & value) != 0);
        }
        /// <summary>
        /// Tests the Client and the Server bit. A value with both bits set passes both checks.
        /// </summary>
        public static bool PClient(this WarProxieModel val)
        {
            return ((WarProxieModel.Client & val) != 0);
        }
        /// <summary>
        /// Mirror of PClient for the Server bit.
        /// </summary>
        public static bool PServer(this WarProxieModel val)
        {
            return ((WarProxieModel.Server & val) != 0);
        }
    }
    public static class RelationTypeUtils
    {
        /// <summary>
        /// Each helper tests one RelationType bit, so a combined value can pass more than one.
        /// </summary>
        public static bool ROwn(this RelationType relation)
        {
            return ((RelationType.Own & relation) != 0);
        }
        public static bool RFriendly(this RelationType relation)
        {
            return ((RelationType.Friendly & relation) != 0);
        }
        public static bool REnemy(this RelationType relation)
        {
            return ((RelationType.Enemy & relation) != 0);
        }
        /// <summary>
        /// General form of the three helpers above; ROwn gives the same result as
        /// RContain(RelationType.Own).
        /// </summary>
        public static bool RContain(this RelationType relation, RelationType item)
        {
            return ((item & relation) != 0);
        }
    }
    public static class LegionTypeUtils
    {
        /// <summary>
        /// Same any-overlap rule for LegionType, with no matching add helper here.
        /// </summary>
        public static bool LContain(this LegionType value, LegionType item)
        {
            return ((item & value) != 0);
        }
    }
}
