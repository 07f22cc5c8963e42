/*
 * Names which quantity a pipe calculation solves for, with 0 meaning undefined, which is also the
 * enum's default value.
 */
namespace ALBELOR.Données.Hydraulique
{
    public enum eModeDeCalculCanalisation
    {
        mccCalculNonDéfini = 0,
        mccCalculDuDébit = 1,
        mccCalculDeLaVitesseDeLEffluent = 2,
        mccCalculDuDiamètreIntérieur = 3,
        mccCalculDeLaPente = 4,
        mccCalculDuTauxDeRemplissage = 5,
        mccCalculDuCoefficientDeManningStrickler = 6
    }
}
