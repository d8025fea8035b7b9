using System;
using System.Collections.Generic;
using System.Globalization;

namespace Welritra
{
    /// <summary>
    /// Text form of a table: tab-separated lines, the first non-empty line holds the column names,
    /// every further non-empty line is one row. Cells are read by column name, so column order does
    /// not matter. Like TabBinFile's by-name getters, an unknown column logs an error and gives the
    /// default (0 or ""); an empty cell gives the default too.
    /// </summary>
    public class TabTextFile
    {
        private string FileName;
        private Dictionary<string, int> m_colIndex = new Dictionary<string, int>();
        private List<string[]> m_rows = new List<string[]>();

        //当前数据行，从0开始，Next之前为-1
        public int CurrentLine { get; private set; }

        public TabTextFile(string strFileName, string content)
        {
            FileName = strFileName;
            bool header = true;
            foreach (string raw in (content ?? "").Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                if (line.Length == 0)
                    continue;
                string[] cells = line.Split('\t');
                if (header)
                {
                    for (int i = 0; i < cells.Length; i++)
                        m_colIndex.TryAdd(cells[i].Trim(), i);
                    header = false;
                }
                else
                {
                    m_rows.Add(cells);
                }
            }
            CurrentLine = -1;
        }

        //读取下一行，文件尾返回false
        public bool Next()
        {
            CurrentLine++;
            return CurrentLine < m_rows.Count;
        }

        //根据列名读取当前行的值（int/uint/long/string）
        public T Get<T>(string strColName)
        {
            int col;
            if (!m_colIndex.TryGetValue(strColName, out col))
            {
                TraceLog.Error("TabTextFile: read data error, file:{0}, colName:{1}", FileName, strColName);
                return Default<T>();
            }
            string[] row = m_rows[CurrentLine];
            string cell = col < row.Length ? row[col] : "";
            if (typeof(T) == typeof(string))
                return (T)(object)cell;
            if (cell.Trim().Length == 0)
                return default(T);
            try
            {
                return (T)Convert.ChangeType(cell, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                TraceLog.Error("TabTextFile: parse error, file:{0}, colName:{1}, line:{2}, value:{3}", FileName, strColName, CurrentLine, cell);
                return default(T);
            }
        }

        private static T Default<T>()
        {
            return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
        }
    }
}
