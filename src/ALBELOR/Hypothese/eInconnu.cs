/*
 * Names the unknown to solve for; with no zero member, a default value matches no name.
 */
namespace ALBELOR.Hypothese
{
    public enum eInconnu
    {
        Débit = 1,
        Pente = 2,
        Diamètre = 3
    }
}
