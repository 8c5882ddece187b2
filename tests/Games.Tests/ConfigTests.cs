/*
 * Checks the configuration that Host.Start loads: level rows keyed by unit id, level and a third
 * key; the star, weapon and tower readers; the mapping of property columns to ids; and the
 * StringUtils helpers that parse and format cells. The constructor starts the host before each
 * test so that Game.config is filled. The StringUtils tests need no loaded data.
 */
using System.Linq;
using Xunit;

namespace Games.Tests
{
    public class ConfigTests
    {
        public ConfigTests()
        {
            Host.Start();
        }

        [Fact]
        public void TheStartLoadsTheLevelTablesIntoOneTable()
        {
            // The level row carries its skills and its properties, and properties can be read by
            // id through propDict or GetPropVal.
            UnitLevelConfig hero = Game.config.unitLevel.GetConfig(1001, 2, 1);
            Assert.Equal("弓箭手", hero.name);
            Assert.Equal(150, hero.power);
            Assert.Equal(new[] { 2001 }, hero.aiSoliders);
            Assert.Equal(new[] { 100101, 100102, 100103 }, hero.skillList.Select(skill => skill.skillId));
            Assert.Equal(6f, hero.propDict[10].val);
            Assert.Equal(1.2f, hero.GetPropVal(11));
            Assert.Equal(PropType.Base, hero.propList[0].PropType);

            UnitLevelConfig tower = Game.config.unitLevel.GetConfig(3001, 2, 1);
            Assert.Equal(150, tower.buildCost);
            Assert.Equal(5, tower.buildCd);
            // The build cooldown is available both as the buildCd field and as a property read
            // through PropEnum.BuildCoolDown.
            Assert.Equal(5f, tower.GetPropVal(PropEnum.BuildCoolDown));
            Assert.Equal(8, Game.config.unitLevel.GetConfig(2002, 1, 1).deathCost);
            Assert.Equal(20f, Game.config.unitLevel.GetConfig(4001, 1, 1).GetPropVal(PropEnum.Attack));
            // This key gives null from heroLevel, while the same hero's level row is found through
            // unitLevel above.
            Assert.Null(Game.config.heroLevel.GetConfig(10011001));
        }

        [Fact]
        public void EachReaderFindsItsRowsAndLogsAMiss()
        {
            Assert.Equal("二星", Game.config.unitStar.GetConfig(1001, 2).name);
            Assert.Equal(new[] { 300103 }, Game.config.towerStar.GetConfig(3001, 2).lockSkillList);
            Assert.Equal(2, Game.config.towerStar.GetConfig(3001, 2).star);
            Assert.Equal(4101, Game.config.weaponAwake.GetConfig(4001, 1).newAvatarId);
            Assert.Equal(1, Game.config.weaponGrade.GetConfig(4001, 1).grade);
            Assert.Equal(25, Game.config.weaponStar.GetConfig(4001, 1).power);
            Assert.Equal("防御石", Game.config.towerStone.GetConfig(5002).tip);
            Assert.Equal(new[] { 40, 40, 20 }, Game.config.towerRetrofitAttribute.GetConfig(6002).weightLength);

            UnitStarConfig missing = null;
            // Host.Console captures what the call writes. A missing row returns null and logs the
            // reader's name together with the keys it looked up.
            string log = Host.Console(() => missing = Game.config.towerStar.GetConfig(3001, 9));
            Assert.Null(missing);
            Assert.Contains("TowerStarConfig towerId=3001, star=9", log);
            Assert.Contains("UnitLevelConfig unitId=1001, level=9", Host.Console(() => Game.config.unitLevel.GetConfig(1001, 9, 1)));
        }

        [Fact]
        public void APropColumnMapsToTheIdTheBattleReads()
        {
            // Each column name maps to a fixed numeric id. attack_range is 10 and size is 11, the
            // same ids the hero row above is read by.
            Assert.Equal(10, new Prop("attack_range", 6).Id);
            Assert.Equal(11, new Prop("size", 1).Id);
            Assert.Equal(25, new Prop("defence", 1).Id);
            Assert.Equal(26, new Prop("critical", 1).Id);
            Assert.Equal((int)PropEnum.BuildCoolDown, new Prop("build_cool_down", 1).Id);
        }

        [Fact]
        public void BlankCellsAndAMissingColumnReadAsZeroOrEmpty()
        {
            // The row mixes a blank cell, a space-padded number, a decimal and a list with an
            // empty item. Indices outside the row, such as -1 and 9, read as 0 or an empty string
            // instead of throwing.
            string[] row = { "", " 7 ", "1.5", "3;;4" };
            Assert.Equal(0, row.GetInt32(0));
            Assert.Equal(7, StringUtils.GetInt32(row, 1));
            Assert.Equal(0, row.GetInt32(-1));
            Assert.Equal("", row.GetString(-1));
            Assert.Equal(0f, row.GetSingle(9));
            Assert.Equal(1.5f, row.GetSingle(2));
            // The empty item between the two separators is skipped, and a blank cell gives an
            // empty list.
            Assert.Equal(new[] { 3, 4 }, row.GetInt32List(3, ';'));
            Assert.Empty(row.GetInt32List(0, ';'));
        }

        [Fact]
        public void NumbersAreWrittenInChinese()
        {
            // The second argument picks the numeral set: 1 gives the common characters and 2 the
            // formal ones. A gap of zero digits inside the number is written as a single zero
            // character, as in 105, 10010 and 100001.
            Assert.Equal("零", StringUtils.ArabicToChinese(0, 1));
            Assert.Equal("十二", StringUtils.ArabicToChinese(12, 1));
            Assert.Equal("一百零五", StringUtils.ArabicToChinese(105, 1));
            Assert.Equal("一万零一十", StringUtils.ArabicToChinese(10010, 1));
            Assert.Equal("十万零一", StringUtils.ArabicToChinese(100001, 1));
            Assert.Equal("二亿", StringUtils.ArabicToChinese(200000000, 1));
            Assert.Equal("负三", StringUtils.ArabicToChinese(-3, 1));
            Assert.Equal("壹拾贰", StringUtils.ArabicToChinese(12, 2));
        }

        [Fact]
        public void FillStrPadsAtTheStartOrTheEnd()
        {
            // The fourth argument chooses where the padding goes. A string already longer than the
            // width comes back unchanged, and null fill and side default to zeros at the start.
            Assert.Equal("007", StringUtils.FillStr(7, 3, "0", "start"));
            Assert.Equal("ab--", StringUtils.FillStr("ab", 4, "-", "end"));
            Assert.Equal("abcd", StringUtils.FillStr("abcd", 2, "0", "start"));
            Assert.Equal("05", StringUtils.FillStr(5, 2, null, null));
            Assert.Equal("007", StringUtils.NumberToString(7, 3));
            // 27 becomes AA, the lettering used for spreadsheet columns.
            Assert.Equal("AA", StringUtils.Number2Text(27));
        }
    }
}
