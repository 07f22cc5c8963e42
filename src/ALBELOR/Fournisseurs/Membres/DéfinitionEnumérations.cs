/*
 * Internal enums naming two button captions and four registry entry kinds.
 */
namespace ALBELOR.Fournisseurs.Membres
{
    internal enum eButtonText
    {
        Ajouter, Supprimer
    }
    internal enum eRegistry
    {
       User, Enterprise, Logo, LogoMembre
    }

}
