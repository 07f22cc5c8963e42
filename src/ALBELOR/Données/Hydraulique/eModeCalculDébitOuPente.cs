/*
 * Selects calculation by flow (0) or by slope (1), with -1 meaning undefined.
 */
namespace ALBELOR.Données.Hydraulique
{
    public enum eModeCalculDébitOuPente
    {
        mcvNonDéfini = -1,
        mcvSelonLeDébit = 0,
        mcvSelonLaPente = 1
    }
}
