namespace ALBELOR.Tubes
{
    /// <summary>
    /// Index des colonnes d'une grille liée à une List&lt;Tube&gt;, dans l'ordre des propriétés de Tube.
    /// </summary>
    public enum Tube_Enum
    {
        Fabricant = 0,
        Gamme_de_produit = 1,
        Type = 2,
        Diametre_nominal = 3,
        Classe_de_rigidite_annulaire = 4,
        Diametre_exterieur = 5,
        Diametre_interieur = 6,
        Certificat = 7,
        Diametre_axe_neutre = 8,
        Epaisseur_de_calcul = 9,
        Defaut_initial_de_forme = 10,
        Coefficient_de_fluage = 11,
        Contrainte_admissible_debut_de_vie = 12,
        Coefficient_de_concentration_des_contraintes = 13,
        Ovalisation_admissible_court_terme = 14,
        Ovalisation_admissible_long_terme = 15,
        Coefficient_de_poisson = 16,
        Coefficient_damplification_de_contrainte_pour_les_charges_dynamiques = 17
    }
}
