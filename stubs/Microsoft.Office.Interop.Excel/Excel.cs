// Stand-in for Excel's interop types (Excel is a host program that is not here): only the types
// and members that Form1.button25_Click uses, and they do nothing but hold their values.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetHidden = 0,
        xlSheetVisible = -1,
    }

    public class Window
    {
        public bool Visible { get; set; }
    }

    public class Windows
    {
        private readonly Dictionary<string, Window> byName = new Dictionary<string, Window>();

        public Window this[object index]
        {
            get
            {
                // Unknown names get a new Window here; Excel fails on them.
                string key = index.ToString();
                if (!byName.ContainsKey(key))
                    byName[key] = new Window();
                return byName[key];
            }
        }
    }

    public class Application
    {
        private readonly Windows windows = new Windows();

        public Windows Windows { get { return windows; } }

        public bool Visible { get; set; }
    }

    public class Range
    {
        public Range EntireColumn { get { return this; } }

        public object NumberFormat { get; set; }

        public object Select()
        {
            return true;
        }
    }

    public class Cells
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[object row, object column]
        {
            get
            {
                object value;
                values.TryGetValue(row + "," + column, out value);
                return value;
            }
            set { values[row + "," + column] = value; }
        }
    }

    public class Worksheet
    {
        private readonly Cells cells = new Cells();

        public XlSheetVisibility Visible { get; set; }

        public Cells Cells { get { return cells; } }

        /// <summary>
        /// Ignores both corners: the new Range refers to no cells, unlike Excel's, which spans
        /// cell1 to cell2.
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            return new Range();
        }
    }

    public class Workbook
    {
        private readonly Application application = new Application();
        private readonly Worksheet activeSheet = new Worksheet();

        public Application Application { get { return application; } }

        public object ActiveSheet { get { return activeSheet; } }
    }
}
