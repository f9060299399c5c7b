/*
 * Loads a comma-separated text file into memory and gives indexed access to its rows. Open reads
 * the file through FileUtils, ParseCsvString splits the text into lines with SplitString, and
 * ParseLine turns each non-blank line into fields. The first line fills the header list, and every
 * later line becomes a CSVData that maps each header name to the field in the same position. Rows
 * and headers build up in the instance across calls, since nothing here clears them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Engine;
using Engine.Utility;

namespace Engine.Utility
{
    public class CSVFile
    {
        /// <summary>
        /// Holds one row as header name to field text. If two columns share a header name, the
        /// later column overwrites the earlier value.
        /// </summary>
        public class CSVData
        {
            public string this[string strKey]
            {
                set
                {
                    m_dicData[strKey] = value;
                }
                get
                {
                    string strField;
                    // A missing key reads as an empty string, so a column absent from a short row
                    // can't be told apart from an empty field.
                    if (m_dicData.TryGetValue(strKey, out strField))
                    {
                        return strField;
                    }
                    return "";
                }
            }

            public List<string> keys
            {
                get
                {
                    // Returns a new list on each call, so callers can change it without touching
                    // the row.
                    return new List<string>(m_dicData.Keys);
                }
            }

            Dictionary<string, string> m_dicData = new Dictionary<string, string>();   //存储单行数据
        }

        private string m_strFileName = "";   //文件名
        private List<string> m_lstHeader = new List<string>();  //表头
        /// <summary>
        /// One entry per data line, in file order. Index 0 is the first line after the header.
        /// </summary>
        private List<CSVData> m_lstData = new List<CSVData>();  //数据缓存

        public bool GetData(int nIndex, out CSVData data)   //得到数据
        {
            // Any out-of-range index gives null and false instead of throwing, and so does every
            // index on an empty table.
            if (nIndex < 0 || nIndex >= m_lstData.Count)
            {
                data = null;
                return false;
            }
            data = m_lstData[nIndex];
            return true;
        }

        public int Count//CSVData数量
        {
            get
            {
                return m_lstData.Count;
            }
        }

        public bool Open(string strCSVFile)  //打开文件
        {
            m_strFileName = strCSVFile;
            string strCSVContent;
            // The name goes through GetTextFileBuff with its default platform-path mapping. A
            // missing or empty file yields a length of 0 and leaves the table unchanged.
            int length = FileUtils.Instance().GetTextFileBuff(strCSVFile, out strCSVContent);
            if (length <= 0)
            {
                return false;
            }
            
            Debug.Log(strCSVContent);
            ParseCsvString(strCSVContent);
            return true;
        }

        public void ParseCsvString(string str)
        {
            string[] Lines = new string[10240];
            Lines = SplitString(str);
            for (int ii = 0; ii < Lines.Length; ii++)
            {
                // Blank lines are skipped but still counted, so only a non-blank first physical
                // line is parsed as the header.
                if (Lines[ii] != "")
                {
                    ParseLine(Lines[ii], ii + 1);
                }
            }
        }

        /// <summary>
        /// Splits on CRLF while keeping line breaks that sit inside quotes. It splits on '"', so
        /// the odd-numbered pieces are quoted text. Their CRLF becomes LF, the quotes are put back,
        /// and the text is joined again. For example, a,"x\r\ny"\r\nb gives the lines a,"x\ny" and
        /// b. Line breaks outside quotes become CRLF first, so a file that uses LF alone splits too.
        /// </summary>
        private string[] SplitString(string str)//根据换行符号进行以行为单位分离string
        {
            string[] lines = new string[10240];
            lines = str.Split(new string[] { "\"" }, StringSplitOptions.None);
            str = "";
            for (int i = 0, count = lines.Length; i < count; ++i)
            {
                if (i % 2 == 1)
                {
                    lines[i] = "\"" + lines[i].Replace("\r\n", "\n") + "\"";
                }
                else
                {
                    lines[i] = lines[i].Replace("\r\n", "\n").Replace("\n", "\r\n");
                }
                str += lines[i];
            }

            // A trailing CRLF leaves an empty last element, which ParseCsvString skips as a blank
            // line.
            lines = str.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            return lines;
        }

        /// <summary>
        /// Reads one line character by character. A comma ends a field only when it is outside
        /// quotes. A quoted field is cut at its closing quote, and the comma right after it is
        /// consumed. Once a quote is closed, isMeetQuto is cleared, so later commas split fields.
        /// </summary>
        private void ParseLine(string strLine, int nLine)//根据每行的字符解析
        {
            // Trim removes whitespace around the whole line only. Spaces around inner fields are
            // kept.
            strLine = strLine.Trim();
            bool bHeader = false;
            if (nLine == 1)
            {
                bHeader = true;
            }

            CSVData data = null;
            if (!bHeader)
            {
                // The row is added before its fields are read, so a line made only of spaces,
                // which trims to nothing, still counts as a row with no fields.
                data = new CSVData();
                m_lstData.Add(data);
            }

            char[] cArray = strLine.ToCharArray();
            int nMaxLen = cArray.Length;
            int nPos = 0;
            int nFieldNum = 0;
            bool isMeetQuto = false;
            int nFieldStart = 0;            
            string strfield = "";

            // For a,"b,c",d the fields are a, then b,c with its inner comma kept, then d from the
            // tail check after the loop.
            while (nPos < nMaxLen)
            {
                char c = cArray[nPos];                   
                switch (c)
                {
                    case ',':                                                      
                        if (!isMeetQuto)
                        {
                            strfield = strLine.Substring(nFieldStart, nPos - nFieldStart);
                            nFieldStart = nPos + 1;
                            if (bHeader)
                            {
                                m_lstHeader.Add(strfield);
                            }
                            else
                            {
                                // Fields are matched to header names by position, so a row must
                                // not have more fields than the header has. An extra field indexes
                                // past the end of m_lstHeader, and the List indexer throws.
                                data[m_lstHeader[nFieldNum]] = strfield;
                            }
                            nFieldNum++;    //当前的域位置，增加
                        }
                        nPos++; 
                        break;
                    case '"':
                        if (isMeetQuto)
                        {
                            strfield = strLine.Substring(nFieldStart, nPos - nFieldStart);
                            if (bHeader)
                            {
                                m_lstHeader.Add(strfield);
                            }
                            else
                            {
                                data[m_lstHeader[nFieldNum]] = strfield;
                            }
                            
                            nFieldNum++;    //当前的域位置，增加
                            isMeetQuto = false;
                            // Consuming the following comma stops it from ending an empty extra
                            // field. A doubled quote is not an escape: "x""y" gives two fields, x
                            // and y.
                            if (nPos + 1 < nMaxLen && cArray[nPos + 1] == ',')
                            {
                                nPos++;
                            }
                        }
                        else
                        {
                            isMeetQuto = true;
                        }
                        nFieldStart = nPos + 1;
                        nPos++; 
                        break;
                    default:
                        nPos++; 
                        break;
                }
            }

            // Picks up the last unquoted field. A line ending in a comma leaves nFieldStart equal
            // to nPos, so no empty trailing field is stored.
            if (nFieldStart < nPos)
            {
                strfield = strLine.Substring(nFieldStart, nPos - nFieldStart);
                if (bHeader)
                {
                    m_lstHeader.Add(strfield);
                }
                else
                {
                    data[m_lstHeader[nFieldNum]] = strfield;
                }
            }
        }
    }
}
