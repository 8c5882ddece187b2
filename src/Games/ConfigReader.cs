/*
 * Splits a table's text into rows and passes each data row to the subclass's ParseCsv, which finds
 * its columns by name through the header kept from the first row. The generic subclass adds the
 * id-keyed dictionary that those parsers fill.
 */
using System;
using System.Collections.Generic;
using com.daldaro;

namespace Games
{
    /// <summary>
    /// 配置表读取: 一行表头(英文字段名), 之后每行一条数据
    /// </summary>
    public abstract class ConfigReader
    {
        /// <summary>
        /// Starts empty, so every lookup returns -1 when the table has no header row.
        /// </summary>
        private string[] heads = new string[0];

        /// <summary>每一行数据调用一次</summary>
        public virtual void ParseCsv(string[] csv)
        {
        }

        /// <summary>字段所在的列, 没有该字段时为 -1</summary>
        protected int GetHeadIndex(string headerKey)
        {
            // Exact, case-sensitive match; with duplicate header names the first column wins.
            return Array.IndexOf(heads, headerKey);
        }

        protected string GetHeadField(int index)
        {
            // Throws for -1, the value a missing header yields.
            return heads[index];
        }

        /// <summary>
        /// 解析整张表; 空行跳过
        /// </summary>
        public void Load(string text, ConfigCsvAttribute csvAttribute)
        {
            CsvData csv = new CsvData().ParseAsset(text);
            int line = 0;
            // Example: with both a header and a note row, data starts at row 2.
            if (csvAttribute.hasHead)
                heads = csv.GetLine(line++);
            if (csvAttribute.hasNote)
                line++;
            for (; line < csv.LineCount; line++)
            {
                string[] row = csv.GetLine(line);
                // Only a row with a single empty cell counts as blank; a row of bare commas has
                // several cells and is still parsed.
                if (row.Length > 1 || row[0] != "")
                    ParseCsv(row);
            }
        }
    }

    public abstract class ConfigReader<T> : ConfigReader where T : class
    {
        public Dictionary<int, T> configs = new Dictionary<int, T>();

        public T GetConfig(int id)
        {
            T config;
            // A missing id leaves config at its default, null.
            configs.TryGetValue(id, out config);
            return config;
        }
    }
}
