/*
 * Lists the outcome codes of a pipe calculation: 0 is success, 1 to 7 name specific failures, and
 * 999 covers any other error.
 */
namespace ALBELOR.Données.Hydraulique
{
    public enum eErreurCalculCanalisation
    {
        eccCalculOk = 0,
        eccVitesseEffluentTropImportante = 1,
        eccDiamètreCalculéEstHorsLimite = 2,
        eccValeurDeDébitAModifier = 3,
        eccDonnéesInvalide = 4,
        eccCoefficientDeManningStricklerCalculéEstHorsLimite = 5,
        eccVitesseProvoqueErosion = 6,
        eccAbscenceAutocurage = 7,
        eccErreurQuelconqueDeCalcul = 999
    }
}
