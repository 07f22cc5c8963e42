/*
 * Enumerates laying inputs: soil group, compaction quality, shoring, laying mode and case.
 */
using System.Windows.Forms;

namespace ALBELOR.Mecanique.ModeDePose
{
    public enum eGroupeDeSol
    {
        /// <summary>
        /// Soil group values run opposite to the names, so G1 is 5 and G5 is 1.
        /// </summary>
        G1 = 5, G2 = 4, G3 = 3, G4 = 2, G5 = 1, Gravette = 6
    }
    public enum eQualiteCompactage
    {
        q4_t1 = 3, q5_t1 = 2, q5_t2 = 1
    }
    public enum eBlindage
    {
        None = 0, S = 1, C = 2, CSG = 4, CR = 3, CDG = 5
    }
    public enum eModeDePose
    {
        Remblai = 0, Tranchee = 1
    }

    public enum eRetrait
    {
        Cas1=1,Cas2=2,Cas3=3
    }
}
