using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace Fic.ExcelFile
{
    /// <summary>
    /// Formatage des cellules
    /// </summary>
    enum eFormatCell
    {
        /// <summary>
        /// Order gives the underlying values 0 to 3; add new formats at the end.
        /// </summary>
        fcStandard,
        fcText,
        fcDate,
        fcNumber
    }
}
