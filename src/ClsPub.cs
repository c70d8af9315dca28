using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// 公共类：the program's shared settings and helpers, as far as the print-template dialog
    /// uses them.
    /// </summary>
    public static class ClsPub
    {
        public enum Enum_InputMode { AddRow, ModifyRow, LookOver }
        public enum Enum_OKTag { Yes, NO }

        /// <summary>The reason that a failed data call leaves for the form to show.</summary>
        public static string sExeReturnInfo = "";

        /// <summary>The program's folder; the grids' layout files are kept there.</summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;

        public static string isStrNull(object oValue)
        {
            if (oValue == null || oValue == DBNull.Value) return "";
            return oValue.ToString();
        }

        public static long isLong(object oValue)
        {
            long lValue;
            return long.TryParse(isStrNull(oValue), out lValue) ? lValue : 0;
        }

        #region 列宽
        private static string GridFile(string sFormName, string sPath)
        {
            return Path.Combine(sPath, sFormName + ".grd");
        }

        /// <summary>
        /// Applies the layout saved for the form to the columns the grid has; lines are
        /// "name TAB width TAB display index".
        /// </summary>
        public static void GetGridView(DataGridView grdMain, string sFormName, string sPath)
        {
            string sFile = GridFile(sFormName, sPath);
            if (!File.Exists(sFile)) return;
            List<string[]> oCols = new List<string[]>();
            foreach (string sLine in File.ReadAllLines(sFile))
            {
                string[] sCol = sLine.Split('\t');
                if (sCol.Length == 3 && grdMain.Columns.Contains(sCol[0])) oCols.Add(sCol);
            }
            // Display indexes are set from the lowest up, so each one stays where it was put.
            oCols.Sort((a, b) => int.Parse(a[2]).CompareTo(int.Parse(b[2])));
            foreach (string[] sCol in oCols)
            {
                DataGridViewColumn oCol = grdMain.Columns[sCol[0]];
                int iIndex = Math.Min(int.Parse(sCol[2]), grdMain.ColumnCount - 1);
                oCol.Width = int.Parse(sCol[1]);
                oCol.DisplayIndex = iIndex;
                // Mono keeps the column of lower Index first when two share a display index: the
                // one that stayed there is moved past the end, and this column takes its place.
                if (oCol.DisplayIndex != iIndex)
                    grdMain.Columns.Cast<DataGridViewColumn>().First(o => o.DisplayIndex == iIndex).DisplayIndex = grdMain.ColumnCount;
            }
        }

        public static void SaveGridView(DataGridView grdMain, string sFormName, string sPath)
        {
            List<string> sLines = new List<string>();
            foreach (DataGridViewColumn oCol in grdMain.Columns)
            {
                sLines.Add(oCol.Name + "\t" + oCol.Width + "\t" + oCol.DisplayIndex);
            }
            File.WriteAllLines(GridFile(sFormName, sPath), sLines.ToArray());
        }

        /// <summary>Every column back to the width 100 that Display gives, in its own order.</summary>
        public static void DefaultGridView(DataGridView grdMain)
        {
            foreach (DataGridViewColumn oCol in grdMain.Columns)
            {
                oCol.Width = 100;
                oCol.DisplayIndex = oCol.Index;
            }
        }
        #endregion 列宽
    }
}
