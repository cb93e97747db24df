/*
 * Holds the text lines for the end of an exported sheet in Data. A constructor seeds the lines,
 * and later calls append more: one line built from a caption/value dictionary, or one line built
 * from a date range. Input with nothing to show adds no line.
 */
using System;
using System.Collections.Generic;

namespace Torvoza.Report.Export
{
    public class ExcelEnd
    {        
        /// <summary>
        /// Goes between a caption and its value in every line that Add and AddDate build.
        /// </summary>
        private const char END_SEPARATION = '：';

        public List<string> Data 
        { 
            get; 
            set; 
        }

        public ExcelEnd()
        {
            Data = new List<string>();
        }

        public ExcelEnd(string excelEndText)
        {
            Data = new List<string>();
            Data.Add(excelEndText); 
        }

        /// <summary>
        /// Copies the entries into a new list, so later changes to the caller's list do not reach
        /// Data.
        /// </summary>
        public ExcelEnd(List<string> endData)
        { 
             Data = new List<string>();
             Data.AddRange(endData); 
        }

        /// <summary>
        /// Builds one line from every caption whose value is not blank, in the dictionary's
        /// enumeration order. Each entry is written as caption, separator, value and a trailing
        /// space, and the final trim removes the last space. For example, {A:"1", B:" ", C:"3"}
        /// gives "A：1 C：3". An empty dictionary, or one whose values are all blank, returns before
        /// anything is added.
        /// </summary>
        public void Add(Dictionary<string, string> endData)
        {
            bool flg = true;
            string endText = "";
            foreach (string caption in endData.Keys)
            {
                if (!string.IsNullOrWhiteSpace(endData[caption]))
                { flg = false; break; } 
            }
            if (flg) return;

            foreach (string caption in endData.Keys)
            {
                if (!string.IsNullOrWhiteSpace(endData[caption]))
                    endText += string.Format("{0}{1}{2} ", caption, END_SEPARATION, endData[caption]);  
            }
            Data.Add(endText.Trim());
        }
         
        public void AddDate(string startDate, string endData)
        {
            AddDate("日期条件", startDate, endData);
        }

        /// <summary>
        /// A start date alone gives caption, separator, start. Any end date gives the range
        /// start～end, with the placeholder text standing in for a blank start.
        /// </summary>
        public void AddDate(string caption, string startDate, string endData)
        {
            if (string.IsNullOrWhiteSpace(startDate) && string.IsNullOrWhiteSpace(endData))
                return;

            if (string.IsNullOrWhiteSpace(endData))
                Data.Add(string.Format("{0}{1}{2}", caption, END_SEPARATION, startDate));
            else
                Data.Add(string.Format("{0}{1}{2}～{3}", caption, END_SEPARATION,
                    string.IsNullOrWhiteSpace(startDate) ? "无" : startDate,
                    string.IsNullOrWhiteSpace(endData) ? "无" : endData));
        }
    }
}
