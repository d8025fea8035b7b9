/*
 * Reads a binary table made of little-endian length-prefixed UTF-8 lists of column names and
 * column types, then the row length and the row count, then fixed-width rows and a trailing string
 * pool. The constructor parses the header, cuts out the rows and the pool, and precomputes column
 * and row offsets. Callers select a row with Begin and Next or with SetCurrentLine. They then read
 * cells either in order with the ByIndex getters, whose column cursor wraps to 0 after the last
 * column, or by column name. A string cell stores a length and an offset into the pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Welritra
{

    public class TabBinFile
    {
        private string FileName;
        /// <summary>
        /// ToCharArray makes '*' and '$' each a separator, and empty entries are removed, so
        /// "a*$*b" splits into {"a","b"}.
        /// </summary>
        private string m_splitFlag = "*$*";

        private string[] Titles;
        private string[] Types;
        private int LineLength;
        private int LineCount;
        private int[] LinePosList;
        private int[] ColPosList;
        private int ColCount = 0;
        /// <summary>
        /// -1 after Begin; each Next moves it to the row to read.
        /// </summary>
        public int CurrentLine { get; private set; }

        private byte[] m_bodyBlock;
        private List<byte> m_stringBlock;
        private int headerLength = 0;

        public TabBinFile(string strFileName, byte[] content)
        {
            FileName = strFileName;
            GetHeader(content);
            int bodyLength = LineCount * LineLength;
            m_bodyBlock = content.Skip(4 + headerLength).Take(bodyLength).ToArray();
            // Everything after the rows is the string pool that string cells point into.
            m_stringBlock = content.Skip(4 + headerLength + bodyLength).Take(content.Length - (4 + headerLength + bodyLength)).ToArray().ToList<byte>();

            // ColPosList is sized by the names but filled once per recognised type, so the type
            // list must not hold more recognised entries than there are names.
            ColCount = Titles.Length;
            SetPos();
            Begin();
        }

        //读取文件头中的行数（不解析行）
        public static int GetLineCount(byte[] content)
        {
            // Example: a 10-byte name list puts the type-list length at offset 14, and a 6-byte
            // type list puts the row length at 24 and the row count at 28.
            int pos = 4 + BitConverter.ToInt32(content, 0);
            pos += 4 + BitConverter.ToInt32(content, pos);
            return BitConverter.ToInt32(content, pos + 4);
        }

        //开始读取
        public void Begin()
        {
            CurrentLine = -1;
        }

        //读取下一行，文件尾返回0
        public bool Next()
        {
            // After Begin the first call selects row 0; it returns false once CurrentLine reaches
            // LineCount.
            CurrentLine++;
            if (CurrentLine >= LineCount)
                return false;
            return true;
        }

        //设置当前行用于随机访问
        public void SetCurrentLine(int currentLine)
        {
            // The row must lie in 0 to LineCount-1 so that the getters can index LinePosList.
            CurrentLine = currentLine;
        }

        //设置当前列用于随机访问
        public void SetCurrentCol(int currentCol )
        {
            // Sets the cursor that the ByIndex getters read from and advance.
            CurrentColIndex = currentCol;
        }

        private int CurrentColIndex;

        //计算各行各列的位置
        private void SetPos()
        {
            int curPos = 0;
            int colIndex = 0;

            if (ColPosList == null)
                ColPosList = new int[Titles.Length];

            // Offsets grow by the width of each type: int types take 4 bytes, long takes 8, and
            // strings take 8 (length, then pool offset). Example: int, string, long give offsets
            // 0, 4 and 12. An unrecognised type advances neither the offset nor the column index.
            foreach (string type in Types)
            {
                ColPosList[colIndex] = curPos;
                switch (type)
                {
                    case "int":
                    case "uint":
                    case "uint_key":
                    case "int_group":
                    case "int_key":
                        {
                            curPos += sizeof(int);
                            colIndex++;
                        }
                        break;

                    case "long":
                        {
                            curPos += sizeof(long);
                            colIndex++;
                        }
                        break;

                    case "string":
                    case "string_lan":
                    case "string_key":
                        {
                            curPos += sizeof(int);
                            curPos += sizeof(int);
                            colIndex++;
                        }
                        break;

                    default:
                        break;
                }//end switch
            }

            if (LinePosList == null)
                LinePosList = new int[LineCount];

            for (int i = 0; i < LineCount; i++)
            {
                // Rows have a fixed width, so row i starts at i * LineLength.
                LinePosList[i] = i * LineLength;
            }
        }

        private void GetHeader(byte[] content)
        {
            // Little-endian 32-bit byte length of the column-name list.
            int nameSidLen = content[0] | content[1] << 8 | content[2] << 16 | content[3] << 24; headerLength += 4;
            byte[] nameSidBytes = content.Skip(headerLength).Take(nameSidLen).ToArray();
            headerLength += nameSidLen;
            string NameSid = Encoding.UTF8.GetString(nameSidBytes);
            Titles = NameSid.Split(m_splitFlag.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            int nameTypeLen = content[headerLength + 0] | content[headerLength + 1] << 8 | content[headerLength + 2] << 16 | content[headerLength + 3] << 24; headerLength += 4;
            byte[] nameTypeBytes = content.Skip(headerLength).Take(nameTypeLen).ToArray();
            headerLength += nameTypeLen;
            string nameType = Encoding.UTF8.GetString(nameTypeBytes);
            Types = nameType.Split(m_splitFlag.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            LineLength = content[headerLength + 0] | content[headerLength + 1] << 8 | content[headerLength + 2] << 16 | content[headerLength + 3] << 24; headerLength += 4;
            // headerLength is not advanced past the row count, so the constructor adds 4 to skip
            // it when it cuts out the rows.
            LineCount = content[headerLength + 0] | content[headerLength + 1] << 8 | content[headerLength + 2] << 16 | content[headerLength + 3] << 24;
        }

        public uint GetuintByIndex()
        {
            // The position is taken before the cursor moves, and the cursor wraps to 0 after the
            // last column so the next row reads in the same order.
            int curPos = ColPosList[CurrentColIndex] + LinePosList[CurrentLine];

            if (CurrentColIndex >= ColCount - 1)
            {
                CurrentColIndex = 0;
            }
            else
            {
                CurrentColIndex++;
            }

            uint result = (uint)(m_bodyBlock[curPos] | m_bodyBlock[curPos + 1] << 8 | m_bodyBlock[curPos + 2] << 16 | m_bodyBlock[curPos + 3] << 24);
            return result;
        }

        public int GetintByIndex()
        {
            int curPos = ColPosList[CurrentColIndex] + LinePosList[CurrentLine];

            if (CurrentColIndex >= ColCount - 1)
            {
                CurrentColIndex = 0;
            }
            else
            {
                CurrentColIndex++;
            }

            int result = m_bodyBlock[curPos] | m_bodyBlock[curPos + 1] << 8 | m_bodyBlock[curPos + 2] << 16 | m_bodyBlock[curPos + 3] << 24;
            return result;
        }

        public long GetlongByIndex()
        {
            int curPos = ColPosList[CurrentColIndex] + LinePosList[CurrentLine];

            if (CurrentColIndex >= ColCount - 1)
            {
                CurrentColIndex = 0;
            }
            else
            {
                CurrentColIndex++;
            }

            long result = FromBinaryToLong(m_bodyBlock, curPos);
            return result;
        }

        public string GetstringByIndex()
        {
            int curPos = ColPosList[CurrentColIndex] + LinePosList[CurrentLine];
            // A string cell holds the byte length and then the pool offset, each a little-endian
            // int.
            int strLen = m_bodyBlock[curPos] | m_bodyBlock[curPos + 1] << 8 | m_bodyBlock[curPos + 2] << 16 | m_bodyBlock[curPos + 3] << 24;
            curPos += sizeof(int);
            int strPos = m_bodyBlock[curPos] | m_bodyBlock[curPos + 1] << 8 | m_bodyBlock[curPos + 2] << 16 | m_bodyBlock[curPos + 3] << 24;

            if (CurrentColIndex >= ColCount - 1)
            {
                CurrentColIndex = 0;
            }
            else
            {
                CurrentColIndex++;
            }

            return GetParseStringPos(strLen, strPos);
        }

        private string GetParseStringPos(int strLen, int postion)
        {
            // Example: length 5 at offset 12 decodes pool bytes 12 to 16 as UTF-8.
            string str = Encoding.UTF8.GetString(m_stringBlock.Skip(postion).Take(strLen).ToArray());
            return str;
        }

        private int FromBinaryToInt(byte[] binaryBits, int offset = 0)
        {
            int result = binaryBits[offset]
                | binaryBits[offset + 1] << 8
                | binaryBits[offset + 2] << 16
                | binaryBits[offset + 3] << 24;
            return result;
        }

        private long FromBinaryToLong(byte[] binaryBits, int offset = 0)
        {
            long result = (long)binaryBits[offset]
                | (long)binaryBits[offset + 1] << 8
                | (long)binaryBits[offset + 2] << 16
                | (long)binaryBits[offset + 3] << 24
                | (long)binaryBits[offset + 4] << 32
                | (long)binaryBits[offset + 5] << 40
                | (long)binaryBits[offset + 6] << 48
                | (long)binaryBits[offset + 7] << 56;
            return result;
        }

        //根据列名读取uint
        public uint Getuint(string strColName)
        {
            // A linear search of the names; an unknown name logs an error and returns 0.
            int col = Array.IndexOf(Titles, strColName);
            if (col < 0)
            {
                TraceLog.Error("TabBinFile: read data error, file:{0}, colName:{1}", FileName, strColName);
                return 0;
            }
            int curPos = ColPosList[col] + LinePosList[CurrentLine];
            // The 4 cell bytes are copied out and decoded from offset 0 of the copy.
            uint result = (uint)FromBinaryToInt(m_bodyBlock.Skip(curPos).Take(4).ToArray());
            return result;
        }

        //根据列名读取int
        public int Getint(string strColName)
        {
            int col = Array.IndexOf(Titles, strColName);
            if (col < 0)
            {
                TraceLog.Error("TabBinFile: read data error, file:{0}, colName:{1}", FileName, strColName);
                return 0;
            }
            int curPos = ColPosList[col] + LinePosList[CurrentLine];
            int result = FromBinaryToInt(m_bodyBlock.Skip(curPos).Take(4).ToArray());
            return result;
        }

        //根据列名读取long
        public long Getlong(string strColName)
        {
            int col = Array.IndexOf(Titles, strColName);
            if (col < 0)
            {
                TraceLog.Error("TabBinFile: read data error, file:{0}, colName:{1}", FileName, strColName);
                return 0;
            }
            int curPos = ColPosList[col] + LinePosList[CurrentLine];
            long result = FromBinaryToLong(m_bodyBlock.Skip(curPos).Take(8).ToArray());
            return result;
        }

        //根据列名读取string
        public string Getstring(string strColName)
        {
            int col = Array.IndexOf(Titles, strColName);
            if (col < 0)
            {
                TraceLog.Error("TabBinFile: read data error, file:{0}, colName:{1}", FileName, strColName);
                // An unknown name gives an empty string, unlike the numeric readers, which give 0.
                return "";
            }
            int curPos = ColPosList[col] + LinePosList[CurrentLine];
            int strLen = FromBinaryToInt(m_bodyBlock.Skip(curPos).Take(4).ToArray());
            curPos += sizeof(int);
            int strPos = FromBinaryToInt(m_bodyBlock.Skip(curPos).Take(4).ToArray());
            // Uses the same length-then-offset cell layout as GetstringByIndex, but leaves the
            // column cursor unchanged.
            return GetParseStringPos(strLen, strPos);
        }
    }
}
