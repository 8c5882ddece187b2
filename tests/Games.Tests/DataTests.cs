/*
 * Checks that a tab-separated table written under a temporary asset root comes back through
 * ConfigSetting.Load with its path and text, that CsvData splits that text into lines and cells,
 * and that loading a missing file hands the callback null text.
 */
using System.IO;
using com.daldaro;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class DataTests
    {
        [Fact]
        public void ATabSeparatedTableIsReadThroughConfigSetting()
        {
            Host.NewScene();
            // A random folder name under the temp path keeps this table apart from any other files
            // there.
            string root = Path.Combine(Path.GetTempPath(), "GamesTests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "Config"));
            File.WriteAllText(Path.Combine(root, "Config", "Table.csv"), "id\tname\tlevels\n1\tArcher\t1,2\n\n2\tMage\r\n");
            // Engine.AssetRoot is static and shared by every test, so it is swapped only inside
            // the try and restored in the finally.
            string oldRoot = Engine.AssetRoot;
            Engine.AssetRoot = root;
            string gotPath = null, gotText = null;
            try
            {
                ConfigSetting.Load("Config/Table", (path, text) => { gotPath = path; gotText = text; });
            }
            finally
            {
                Engine.AssetRoot = oldRoot;
                Directory.Delete(root, true);
            }

            // The text is parsed after the folder is gone, because the callback already holds it
            // in memory.
            CsvData csv = new CsvData().ParseAsset(gotText);

            Assert.Equal("Config/Table", gotPath);
            // Four lines: the header, the Archer row, the empty line and the Mage row. The \r
            // before the last newline does not reach the "Mage" cell, and the final newline adds
            // no line.
            Assert.Equal(4, csv.LineCount);
            Assert.Equal(3, csv.ColumnCount);
            Assert.Equal("Archer", csv.GetCell(1, 1));
            Assert.Equal(new[] { "" }, csv.GetLine(2));
            Assert.Equal("Mage", csv.GetCell(3, 1));
            Assert.Null(csv.GetCell(3, 2));
            Assert.Null(csv.GetLine(4));
        }

        [Fact]
        public void AMissingConfigFileGivesNoText()
        {
            Host.Start();
            // A sentinel other than null, so the assertion shows that the callback ran with null
            // text rather than not running at all.
            string text = "unset";
            ConfigSetting.Load("Config/NoSuchTable", (path, t) => text = t);
            Assert.Null(text);
        }
    }
}
