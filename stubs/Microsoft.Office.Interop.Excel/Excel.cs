// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program and there is no COM on
// these machines. It holds only the members that Fic.ExcelFile.ClsExcel calls. Workbooks.Open
// reads the real .xlsx file (with its password) through the ExcelDataReader package; what is
// written goes to the sheet in memory only and is never saved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCalculation
    {
        xlCalculationAutomatic = -4105,
        xlCalculationManual = -4135
    }

    public enum XlDirection
    {
        xlUp = -4162
    }

    /// <summary>
    /// As in the interop assembly, Application is an interface that names its coclass, so
    /// "new Application()" creates an ApplicationClass.
    /// </summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks { get; }
        XlCalculation Calculation { get; set; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public XlCalculation Calculation { get; set; } = XlCalculation.xlCalculationAutomatic;
        public void Quit() => Workbooks.Fermer();
    }

    public class Workbooks
    {
        private readonly List<Workbook> _workbooks = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
                             object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
                             object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var configuration = new ExcelReaderConfiguration { Password = Password as string };
            var workbook = new Workbook();
            using (var stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream, configuration))
            {
                do
                {
                    var sheet = new Worksheet { Name = reader.Name };
                    int row = 0;
                    while (reader.Read())
                    {
                        row++;
                        for (int column = 0; column < reader.FieldCount; column++)
                        {
                            object value = reader.GetValue(column);
                            if (value != null) sheet.Cells[(row, column + 1)] = value;
                        }
                    }
                    workbook.Sheets.Add(sheet);
                } while (reader.NextResult());
            }
            _workbooks.Add(workbook);
            return workbook;
        }

        internal void Fermer() => _workbooks.Clear();
    }

    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets();

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        internal void Add(Worksheet sheet) => _sheets.Add(sheet);

        /// <summary>
        /// A sheet by its number (from 1) or by its name, as in Excel.
        /// </summary>
        public object this[object index]
        {
            get
            {
                if (index is string name)
                    return _sheets.Find(s => s.Name == name) ?? throw new ArgumentException("Feuille inconnue : " + name);
                return _sheets[Convert.ToInt32(index) - 1];
            }
        }
    }

    public class Worksheet
    {
        internal const int NombreDeLignes = 1048576;
        internal readonly Dictionary<(int, int), object> Cells = new Dictionary<(int, int), object>();

        public string Name { get; set; }

        /// <summary>
        /// Range["B7"], as Excel's indexed property.
        /// </summary>
        public Ranges Range => new Ranges(this);

        public Range Rows => new Range(this, 1, 1, NombreDeLignes);
    }

    public class Ranges
    {
        private readonly Worksheet _sheet;

        internal Ranges(Worksheet sheet) => _sheet = sheet;

        public Range this[object cell]
        {
            get
            {
                string reference = ((string)cell).ToUpperInvariant();
                int i = 0, column = 0;
                while (i < reference.Length && char.IsLetter(reference[i]))
                    column = column * 26 + (reference[i++] - 'A' + 1);
                return new Range(_sheet, int.Parse(reference.Substring(i)), column, 1);
            }
        }
    }

    public class Range
    {
        private readonly Worksheet _sheet;
        private readonly int _column;

        internal Range(Worksheet sheet, int row, int column, int count)
        {
            _sheet = sheet;
            Row = row;
            _column = column;
            Count = count;
        }

        public int Row { get; }
        public int Count { get; }
        public object NumberFormat { get; set; }
        public object Name { get; set; }

        public object Value
        {
            get => _sheet.Cells.TryGetValue((Row, _column), out object value) ? value : null;
            set
            {
                if (value == null) _sheet.Cells.Remove((Row, _column));
                else _sheet.Cells[(Row, _column)] = value;
            }
        }

        /// <summary>
        /// The formula is kept as written: nothing is calculated here.
        /// </summary>
        public object Formula { get => Value; set => Value = value; }

        /// <summary>
        /// End[xlUp], as Ctrl+Up in Excel: from a filled cell whose upper neighbour is filled, the
        /// top of that block; otherwise the next filled cell above, or row 1.
        /// </summary>
        public EndOfRange End => new EndOfRange(this);

        public class EndOfRange
        {
            private readonly Range _range;

            internal EndOfRange(Range range) => _range = range;

            public Range this[XlDirection direction]
            {
                get
                {
                    Func<int, bool> rempli = r => _range._sheet.Cells.ContainsKey((r, _range._column));
                    int row = _range.Row;
                    if (rempli(row) && row > 1 && rempli(row - 1))
                        while (row > 1 && rempli(row - 1)) row--;
                    else
                    {
                        row--;
                        while (row > 1 && !rempli(row)) row--;
                        row = Math.Max(row, 1);
                    }
                    return new Range(_range._sheet, row, _range._column, 1);
                }
            }
        }
    }
}
