#region

using System;
using System.IO;
using System.Runtime.InteropServices;
using Excel =  Microsoft.Office.Interop.Excel;

#endregion


namespace Fic.ExcelFile
{
  class ClsExcel
  {

    #region Properties / Fields

    public string Filename { get; set; }

    Excel.Application m_excelApp = null;
    Excel.Workbook	  m_excelWorkbook = null;
    Excel.Worksheet	  m_excelWorksheet = null;
	
    #endregion

    #region Public Methods

    public ClsExcel()
    {
    }

    public ClsExcel(string strFilename, string strPassword)
    {
      OuvrirEnReadOnly(strFilename, strPassword);
		}


    bool OuvrirEnReadOnly(string strFilename, string strPassword)
    {
      Filename = strFilename;
      // This creates the application through the coclass that the Application interface names.
      // It is created even when the file does not exist, so the caller must call CloseAndUnload
      // to make it quit.
      m_excelApp = new Excel.Application();
      if (File.Exists(Filename))
      {
        try
        {
          // The workbook opens read-only, with or without a password.
          if (string.IsNullOrEmpty(strPassword)) m_excelWorkbook = m_excelApp.Workbooks.Open(Filename,
                                                                    Type.Missing,
                                                                    true,
                                                                    Type.Missing, Type.Missing, Type.Missing,
                                                                    Type.Missing, Type.Missing, Type.Missing,
                                                                    Type.Missing, Type.Missing, Type.Missing,
                                                                    Type.Missing, Type.Missing, Type.Missing);
          else m_excelWorkbook = m_excelApp.Workbooks.Open(Filename,
                                    Type.Missing,
                                    true,
                                    Type.Missing, strPassword, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing);
        }
        catch { return false; }
        // An open failure (a wrong password, a damaged file) leaves the workbook null and the
        // method returns false.
        m_excelWorksheet = GetSheet(1);
        return true;
     }
    else return false;
  }

    public void CloseAndUnload()
    {

      // Release order is sheet, workbook, then application. The workbook closes without saving
      // before it is released, and Quit runs before the application is released.
      if (m_excelWorksheet != null)
      {
        if (Marshal.IsComObject(m_excelWorksheet)) Marshal.FinalReleaseComObject(m_excelWorksheet);
        m_excelWorksheet = null;
      }

      if (m_excelWorkbook != null)
      {
        m_excelWorkbook.Close(false, Type.Missing, Type.Missing);
        if (Marshal.IsComObject(m_excelWorkbook)) Marshal.FinalReleaseComObject(m_excelWorkbook);
        m_excelWorkbook = null;
      }

      if (m_excelApp != null)
      {
        m_excelApp.Quit();
        if (Marshal.IsComObject(m_excelApp)) Marshal.FinalReleaseComObject(m_excelApp);
        m_excelApp = null;
      }

      // This releases COM wrappers no longer used in this context, so the application process can
      // exit.
      Marshal.CleanupUnusedObjectsInCurrentContext();
    }

    #region Sheet Utilities

    public void Close()
    {
        CloseAndUnload();
    }

    public Excel.Worksheet GetSheet(string strSheetName)
    {
      if (m_excelWorkbook != null)
      {
        try
        {
          // A missing sheet name gives no sheet (null), not the previously selected one.
          dynamic sheet = m_excelWorkbook.Sheets[strSheetName];
          m_excelWorksheet = (Excel.Worksheet)sheet;
        }
        catch { m_excelWorksheet = null; }
      }

      return m_excelWorksheet;
    }


    public Excel.Worksheet GetSheet(int index)
    {
      if (m_excelWorkbook != null)
      {
        try { 
           // The sheet index is 1-based. An index out of range keeps the previous sheet.
           dynamic sheet = m_excelWorkbook.Sheets[index];
           m_excelWorksheet = (Excel.Worksheet)sheet;
        }
        catch { }
      }

      return m_excelWorksheet;
    }

    #endregion


    #region Format Cells


    public void FormatCell(Excel.Worksheet ws, string strCellRange, eFormatCell fc, int nbrDec)
    {
      string strFormat = "";
      switch (fc)
      {
        case eFormatCell.fcStandard:
          strFormat = "";
          ws.Range[strCellRange].NumberFormat = strFormat;
          break;

        case eFormatCell.fcText:
          strFormat = "@";
          ws.Range[strCellRange].NumberFormat = strFormat;
          break;

        case eFormatCell.fcDate:
          strFormat = "dd-mm-yy";   
          ws.Range[strCellRange].NumberFormat = strFormat;
          break;

        case eFormatCell.fcNumber:
          // For example, nbrDec 2 gives ".00" and 0 gives an empty format, which is the same as
          // the standard format.
          strFormat = (nbrDec > 0 ? "." : "") + new string('0', nbrDec);
          ws.Range[strCellRange].NumberFormat = strFormat;
          break;
      }
    }


    public void FormatCell(Excel.Worksheet ws, string strCellRange, eFormatCell fc)
    {
      FormatCell(ws, strCellRange, fc, 0);
    }


    #endregion

    #region Cells

    public T Cell<T>(Excel.Worksheet ws, string strCellname, object value, object name, int nbrDec, bool bDisableAutocalc)
    {
      Type type = typeof(T);
      object r = null;
      bool bReadFormula = false;

      // Manual calculation is set back to automatic only near the end of the method. An exception
      // from a cell write or a name assignment leaves the application in manual mode.
      if (bDisableAutocalc) m_excelApp.Calculation = Excel.XlCalculation.xlCalculationManual;

      if (value != null)
      {
        // The format is set before the value is written, so text such as leading zeros stays as
        // typed.
        if (type == typeof(string)) FormatCell(ws, strCellname, eFormatCell.fcText);
        else
        if (type == typeof(int)) FormatCell(ws, strCellname, eFormatCell.fcNumber);
        else
        if (type == typeof(DateTime)) FormatCell(ws, strCellname, eFormatCell.fcDate);
        else
        if (type == typeof(double)) FormatCell(ws, strCellname, eFormatCell.fcNumber, nbrDec);

        Type sType = value.GetType();

        if (sType == typeof(string))
        { // on test maintenant si cest une formule

          // A non-empty string starting with "=" is written as a formula and gets a two-decimal
          // number format. Its result is not read back, and the returned value is T's default
          // (0.0 for a double).
          if (((string)value).Length > 0 && ((string)value).Substring(0, 1).CompareTo("=") == 0)  /*   formule  on la ré-écrit */
          {
            FormatCell(ws, strCellname, eFormatCell.fcNumber, 2);
            System.Diagnostics.Debug.WriteLine(string.Format("{0}", (string)value));
            ws.Range[strCellname].Formula = (string)value;
            r = default(T);     /// memoriser que la valeur ecrite n'était pas la bonne avec l'erreur

            bReadFormula = true;

          }
          else ws.Range[strCellname].Value = (string)value;
        }
        else
        {
          ws.Range[strCellname].Value = value;
        }

      }


    // The name is applied whether or not a value was written. A non-string name fails the cast.
    if (name != null)
      {
        ws.Range[strCellname].Name = (string)name;
      }


      if (bDisableAutocalc) m_excelApp.Calculation = Excel.XlCalculation.xlCalculationAutomatic;

      if (!bReadFormula)
      {
        if (ws.Range[strCellname].Value != null)
        {
          {
            if (type == typeof (string) )
            {
              r = ws.Range[strCellname].Value.ToString();
            }
            else
            if (type == typeof (int))
            {
              r = Convert.ToInt32(ws.Range[strCellname].Value.ToString());
            }
            else
            if (type == typeof(DateTime))
            {

              r = Convert.ToDateTime(ws.Range[strCellname].Value.ToString());
            }
            else
            if (type == typeof(double))
            {
              r = Convert.ToDouble(ws.Range[strCellname].Value.ToString());
            }
          }
        }
        else
        {
          {
            if (type == typeof (string))
            {
              r = "";
            }
            else
            if (type == typeof (int))
            {
              r = 0;
            }
            else
            if (type == typeof(DateTime))
            {
              // An empty cell read as a DateTime returns the current time, not a fixed default.
              r = DateTime.Now;
            }
            else
            if (type == typeof(double))
            {
              r = 0.0;
            }
          }
        }
      }
      // The unboxing cast only succeeds for string, int, DateTime or double. Any other T leaves r
      // null, which throws for value types and returns null for reference types. A formula gives
      // T's default.
      return (T)r;
    }

    public T Cell<T>(Excel.Worksheet ws, string strCellname, string strValue)
    {
      return Cell<T>(ws, strCellname, strValue, null, 0, false);
    }

    public T Cell<T>(Excel.Worksheet ws, string strCellname, Int32 iValue)
    {
      return Cell<T>(ws, strCellname, iValue, null, 0, false);
    }

    public T Cell<T>(Excel.Worksheet ws, string strCellname, double dValue)
    {
      return Cell<T>(ws, strCellname, dValue, null, 0, false);
    }

    public T Cell<T>(Excel.Worksheet ws, string strCellname, DateTime dtValue)
    {
      // The date is written as yyyy-MM-dd text, which the application reads the same way in
      // every locale. The cell format set earlier follows T, not the type of the value written.
      string strFormatDt = string.Format("{0:yyyy-MM-dd}", dtValue);
      return Cell<T>(ws, strCellname, strFormatDt, null, 0, false);
    }

    public T Cell<T>(Excel.Worksheet ws, string strCellname)
    {
      return Cell<T>(ws, strCellname, null, null, 0, false);
    }

    /// <summary>
    /// Number of the last filled row of the column (as Ctrl+Up from the sheet's last row), or 0
    /// without a sheet.
    /// </summary>
    public int GetLastLineNumber(Excel.Worksheet ws, string column)
    {
      if (ws == null) return 0;
      return ws.Range[column + ws.Rows.Count].End[Excel.XlDirection.xlUp].Row;
    }

    public static string GetExcelColumnName(int columnNumber)
    {
      // Zero or a negative number skips the loop and returns an empty string.
      int dividend = columnNumber;
      string columnName = String.Empty;
      int modulo;

      while (dividend > 0)
      {
        // Subtracting 1 before the modulo makes the letters bijective base 26, with 1 mapping to A
        // and 26 to Z rather than to "A" followed by a zero digit. For 28: modulo 1 gives "B", the
        // dividend becomes 27/26 = 1, then modulo 0 gives "A", so the result is "AB".
        modulo = (dividend - 1) % 26;
        columnName = System.Convert.ToChar(65 + modulo).ToString() + columnName;
        dividend = (dividend - modulo) / 26;
      }

      return columnName;
    }

    #endregion

    #endregion

  }
}
