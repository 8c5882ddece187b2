/*
 * Reads delimited text, tab-separated by default, into an in-memory list of rows, one string array
 * of fields per line. It also gives bounds-checked access to rows and cells. ReadFile loads a file
 * from disk and hands its text to ParseAsset, which appends the rows. Both return the same
 * instance, so calls can be chained after the constructor.
 */
using System.IO;
using System.Collections.Generic;


namespace com.daldaro
{
    public class CsvData
{
    /// <summary>
    /// Rows may differ in length; nothing pads or trims them to a common width.
    /// </summary>
    public List<string[]> lines = new List<string[]>();
    public char delimiter = '\t';

    public CsvData(char delimiter = '\t')
    {
        this.delimiter = delimiter;
    }


    #region Property
    /// <summary>
    /// 行数
    /// </summary>
    public int LineCount
    {
        get { return lines.Count; }
    }

    /// <summary>
    /// 列数
    /// </summary>
    public int ColumnCount
    {
        // Taken from the first row only, so later rows may be longer or shorter; an empty table
        // gives 0.
        get
        {
            if (LineCount > 0) return lines[0].Length;
            
            return 0;
        }
    }
    #endregion

    #region Access
    /// <summary>
    /// 获取一行
    /// </summary>
    /// <param name="lineIndex">行号</param>
    /// <returns></returns>
    public string[] GetLine(int lineIndex)
    {
        // An index at or past LineCount gives null rather than throwing.
        if (lineIndex >= LineCount) return null;
        return lines[lineIndex];
    }

    /// <summary>
    /// 获取单元格
    /// </summary>
    /// <param name="lineIndex">行号</param>
    /// <param name="columnIndex">列号</param>
    /// <returns></returns>
    public string GetCell(int lineIndex, int columnIndex)
    {
        string[] line = GetLine(lineIndex);
        // Null for a missing row or for a column past the end of that row, e.g. GetCell(0, 5) on a
        // row of three fields.
        if (line == null || columnIndex >= line.Length) return null;
        return lines[lineIndex][columnIndex];
    }
    #endregion

    /// <summary>
    /// 读Csv文件
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public CsvData ReadFile(string path)
    {
        string txt = File.ReadAllText(path);
        ParseAsset(txt);
        return this;
    }

    /// <summary>
    /// 解析文本数据
    /// </summary>
    /// <param name="txt"></param>
    /// <returns></returns>
    public CsvData ParseAsset(string txt)
    {
        // Rows are appended to lines without clearing it, so parsing a second text adds to the
        // first. Fields are split on every delimiter, and quotes get no special handling. With a
        // tab delimiter, "a\tb\n\nc" gives [a,b], [""] and [c]: the empty line is kept as a
        // one-field row.
        StringReader csv = new StringReader(txt);

        //逐行解析
        while (true)
        {
            string str = csv.ReadLine();
            if (str == null) break;
            string[] line = str.Split(delimiter);
            if (line != null && line.Length > 0)
                lines.Add(line);
        }
        csv.Dispose();

        return this;
    }
}
}
