/*
 * Collects the header lines of an exported sheet in Data. It follows the same rules as ExcelEnd:
 * constructors seed the list, Add joins the non-blank caption/value pairs into one line, and
 * AddDate writes one date or date-range line. Input with nothing to show is skipped.
 */
using System;
using System.Collections.Generic;

namespace Torvoza.Report.Export
{
    public class ExcelHeader
    {
        private const char HEADER_SEPARATION = '：';

        public List<string> Data 
        { 
            get; 
            set; 
        }

        public ExcelHeader()
        {
            Data = new List<string>();
        }

        public ExcelHeader(string excelHeadText)
        {
            Data = new List<string>();
            Data.Add(excelHeadText); 
        }

        /// <summary>
        /// AddRange copies the given entries into a fresh list, so Data does not share the caller's
        /// list.
        /// </summary>
        public ExcelHeader(List<string> headData)
        { 
             Data = new List<string>();
             Data.AddRange(headData); 
        }

        /// <summary>
        /// The first pass only checks whether any value is non-blank. When none is, or the
        /// dictionary is empty, the method returns without adding an empty line.
        /// </summary>
        public void Add(Dictionary<string, string> headData)
        {
            bool isEmpty = true;
            string headText = "";
            foreach (string caption in headData.Keys)
            {
                if (!string.IsNullOrWhiteSpace(headData[caption]))
                { isEmpty = false; break; }
            }
            if (isEmpty) return;

            // Values are joined in enumeration order, each followed by a space. For example,
            // {X:"a", Y:"b"} becomes "X：a Y：b" once the trailing space is trimmed.
            foreach (string caption in headData.Keys)
            {
                if (!string.IsNullOrWhiteSpace(headData[caption]))
                    headText += string.Format("{0}{1}{2} ", caption, HEADER_SEPARATION, headData[caption]);
            }
            Data.Add(headText.Trim());
        }

        public void AddDate(string startDate, string endData)
        {
            AddDate("日期条件", startDate, endData);
        }

        /// <summary>
        /// When both dates are blank, nothing is added. When only the end is blank, the line shows
        /// the start alone. Otherwise it shows start～end, with the placeholder text replacing a
        /// blank start.
        /// </summary>
        public void AddDate(string caption, string startDate, string endData)
        {
            if (string.IsNullOrWhiteSpace(startDate) && string.IsNullOrWhiteSpace(endData))
                return;

            if (string.IsNullOrWhiteSpace(endData))
                Data.Add(string.Format("{0}{1}{2}", caption, HEADER_SEPARATION, startDate));
            else
                Data.Add(string.Format("{0}{1}{2}～{3}", caption, HEADER_SEPARATION,
                    string.IsNullOrWhiteSpace(startDate) ? "无" : startDate,
                    string.IsNullOrWhiteSpace(endData) ? "无" : endData));
        }
         
    }
}
