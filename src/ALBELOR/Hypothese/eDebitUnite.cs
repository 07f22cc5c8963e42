/*
 * Flow units, where MetreCubeParHeure gets the value 2 by implicit increment.
 */
namespace ALBELOR.Hypothese
{
    public enum eDebitUnite
    {
        LitreParSeconde = 1,
        MetreCubeParHeure
    }
}
