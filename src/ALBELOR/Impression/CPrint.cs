/*
 * Lays out and draws a one-page calculation report with System.Drawing.Printing, in one of two
 * layouts: mechanical (pipe, soil, loads, results, plus a drawing of the pipe taken from the
 * parent form) or hydraulic (assumptions and two tables of rows). The constructor builds the
 * PrintDocument and binds exactly one page handler for the chosen mode, capturing the params array
 * so that every preview or print redraws from the same objects. Each handler reads fixed slots of
 * that array, turns properties into parallel name and value lists, and passes them to Grille.Grid.
 * Grid calls return the point below what they drew, and the next section starts from there.
 * PrintHeader and PrintFooter frame both layouts.
 */
using ALBELOR.Divers;
using ALBELOR.Fichiers;
using ALBELOR.Forms;
using ALBELOR.GlobalProjet;
using ALBELOR.Hypothese;
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.Fournisseurs.Membres;
using ALBELOR.References;
using ALBELOR.Tubes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ALBELOR.Impression
{
    /// <summary>
    /// One instance serves one report mode; the owner shows or prints Document, and the bound
    /// handler draws the page each time it is asked.
    /// </summary>
    public class CPrint
    {
        // Variables
        private PrintDocument _printDocument = null;
        /// <summary>
        /// Set from each BeginPrint, so it holds whether the current run goes to preview, printer
        /// or file.
        /// </summary>
        private PrintAction _printAction = PrintAction.PrintToPreview;
        /// <summary>
        /// Only read by the footer, and reset to 1 by EndPrint, so each new run starts numbering
        /// again at 1.
        /// </summary>
        private int _currentPrintPage = 1;
        /// <summary>
        /// Overwritten to 1 in the constructor, so the footer reads "Page 1/1" unless this field is
        /// changed.
        /// </summary>
        private int _maxPage = 2;

        string _strBaseTitle = string.Empty;

        // Variables des unités
        readonly string _kiloNewtonParMetreCarre = CUtil.Unite(Unité.unKiloNewtonParMètreCarré);
        /// <summary>
        /// These unit suffixes are appended straight after a number when values are turned into
        /// text, with no separator added here.
        /// </summary>
        readonly string _kiloNewtonMetreParMetre = CUtil.Unite(Unité.unKiloNewtonMètreParMètre);
        readonly string _megaPascal = CUtil.Unite(Unité.unMégaPascal);
        readonly string _poucentage = CUtil.Unite(Unité.unPourcent);
        readonly string _kiloNewton = CUtil.Unite(Unité.unKiloNewton);
        readonly string _metre = CUtil.Unite(Unité.unMètre);
        readonly string _metreCarreParSeconde = CUtil.Unite(Unité.unMètresCarréParSeconde);
        readonly string _millimetre = CUtil.Unite(Unité.unMillimètre);

        /// <summary>
        /// The form that asked for the print; in mechanical mode it must be a FormMecanique,
        /// because ImpressionMecanique casts it.
        /// </summary>
        Form _parent;
        /// <summary>
        /// Assigned at the start of ImpressionMecanique and read later by RecupererBmp, so the
        /// drawing of the pipe is only available after that cast.
        /// </summary>
        FormMecanique _parentMec;

        /// <summary>
        /// Holds the manufacturer text of the printed tube; PrintFooter compares it against "Mode
        /// Libre" to decide whether to print an extra notice.
        /// </summary>
        string _modeLibre;

        /// <summary>
        /// obj is captured by the page lambda and read slot by slot by the handler (five slots for
        /// mechanical, four for hydraulic). Any other mode attaches no page handler.
        /// </summary>
        public CPrint(Form parent, string strBaseTitle, ModeImpression modeImpression, params object[] obj)
        {
            _strBaseTitle = strBaseTitle;
            _printDocument = new PrintDocument();
            // With OriginAtMargins, Graphics coordinates start at the top-left margin, so the x =
            // 25 used by the layouts is 25 units inside the left margin.
            _printDocument.OriginAtMargins = true;
            _printDocument.DocumentName = strBaseTitle;
            _printDocument.BeginPrint += new PrintEventHandler(BeginPrint);
            _printDocument.EndPrint += new PrintEventHandler(EndPrint);
            // Margins are in hundredths of an inch: 0.20 in top and bottom, 0.25 in left and
            // right.
            _printDocument.DefaultPageSettings.Margins.Bottom = 20;
            _printDocument.DefaultPageSettings.Margins.Top = 20;            
            _printDocument.DefaultPageSettings.Margins.Left = 25;
            _printDocument.DefaultPageSettings.Margins.Right = 25;
            // Both layouts draw a single page and never set HasMorePages, so the total page count
            // stays at 1.
            _maxPage = 1;

            _parent = parent;

            switch (modeImpression)
            {
                case ModeImpression.ImpressionHydraulique:
                    _printDocument.DefaultPageSettings.Landscape = false;
                    // The lambda reads the captured obj each time PrintPage fires, so a preview
                    // followed by a print draws the same data twice.
                    _printDocument.PrintPage += (o, e) => ImpressionHydraulique(e, obj);
                    break;
                case ModeImpression.ImpressionMecanique:
                    _printDocument.DefaultPageSettings.Landscape = false;
                    _printDocument.PrintPage += (o, e) => ImpressionMecanique(e, obj);
                    break;
            }
            // Registered for both modes so that QueryPageSettings can stop the job before any page
            // is drawn.
            _printDocument.QueryPageSettings += (new QueryPageSettingsEventHandler(QueryPageSettings));
        } //construct
        public PrintDocument Document { get => _printDocument; set => _printDocument = value; }        

        public int MaxPage => _maxPage;

        /// <summary>
        /// Splits a list by index into two column lists. For example, 18 items with taille 9 give
        /// items 0 to 8 and 9 to 17. If taille is at least the count, liste2 comes back empty. Both
        /// outputs are always new lists.
        /// </summary>
        private void DecouperListe(int taille, List<string> listeAtraiter, out List<string> liste1, out List<string> liste2)
        {
            liste1 = new List<string>();
            liste2 = new List<string>();
            for (int i = 0; i < listeAtraiter.Count; i++)
            {
                if (i < taille)
                    liste1.Add(listeAtraiter[i]);
                else
                    liste2.Add(listeAtraiter[i]);
            }
        }

        /// <summary>
        /// Draws the registry logo at origin, a 40-high title band centred on the logo's vertical
        /// middle, and the member logo right-aligned at the same height. Both logos go through
        /// ChargerLogo with a 200 x 75 box.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs e, Grille.Grid grid, int gridWidth, Point origin, string title, Font fontTitle)
        {
            int headerHeight = 40;
            Size sizeLogo = new Size(200, 75);
            string fileLogo = ClsWindows.ReadRegistry(eRegistry.Logo.ToString(), "");
            var bmLogo = ChargerLogo(fileLogo, sizeLogo);
            // With no logo the height is 0, so the title Y becomes origin.Y - 20. With a
            // 75-pixel-high logo it becomes origin.Y + 37 - 20 = origin.Y + 17.
            int logoHeight = bmLogo != null ? bmLogo.Height : 0;
            if (fileLogo != string.Empty && bmLogo != null)
                grid.PrintGridImage(e.Graphics, origin, bmLogo, new Size(bmLogo.Width, bmLogo.Height));

            // The title is drawn after the first logo, with transparent fill and border, so it
            // does not hide the logo it overlaps.
            grid.PrintGrid(e.Graphics, new Point(origin.X, origin.Y + logoHeight / 2 - headerHeight / 2),
                      new Size(gridWidth, headerHeight), title, Color.Black,
                      Color.Transparent, Color.Transparent, fontTitle);

            string fileLogoMembre = ClsWindows.ReadRegistry(eRegistry.LogoMembre.ToString(), "");
            var bmLogoMembre = ChargerLogo(fileLogoMembre, sizeLogo);
            // ChargerLogo returns null when no file is named, the file is missing or is not an
            // image: the logo is then left out.
            if (bmLogoMembre != null)
                grid.PrintGridImage(e.Graphics, new Point(origin.X + gridWidth - bmLogoMembre.Width,
                                         origin.Y + logoHeight / 2 - bmLogoMembre.Height / 2),
                                         bmLogoMembre, new Size(bmLogoMembre.Width, bmLogoMembre.Height));
        }

        /// <summary>
        /// Expects obj[0] ReferencesDuProjet, obj[1] Tube, obj[2] a List&lt;string&gt; of soil
        /// values, obj[3] Charges and obj[4] Resultats. A null slot leaves its section with empty
        /// lists, but the section titles are still drawn.
        /// </summary>
        private void ImpressionMecanique(PrintPageEventArgs e, params object[] obj)
        {
            // Les objets de calcul
            ReferencesDuProjet refernceProjet = new ReferencesDuProjet();
            ALBELOR.Tubes.Tube tube = new Tube();

            Resultats resultats = new Resultats();

            // Done on every page draw before RecupererBmp, which depends on _parentMec.
            _parentMec = (FormMecanique)_parent;

            #region ListeImpression

            List<string> lstRefProjet = new List<string>();
            List<string> lstRefProjetValeur = new List<string>();

            List<string> lstTubeINomColonne1 = new List<string>();
            List<string> lstTubeIValeurColone1 = new List<string>();
            List<string> lstTubeINomColonne2 = new List<string>();
            List<string> lstTubeIValeurColone2 = new List<string>();

            List<string> lstSolINomColonne1 = new List<string>();
            List<string> lstSolIValeurColone1 = new List<string>();
            List<string> lstSolINomColonne2 = new List<string>();
            List<string> lstSolIValeurColone2 = new List<string>();

            List<string> lstChargesDExploitationNom = new List<string>();
            List<string> lstChargesDExploitationVal = new List<string>();

            List<string> lstResultNomC1 = new List<string>();
            List<string> lstResultATC1 = new List<string>();
            List<string> lstResultNomC2 = new List<string>();
            List<string> lstResultATC2 = new List<string>();
            #endregion

            // A null array leaves the page blank apart from anything already drawn; the header and
            // footer are not printed.
            if (obj == null)
                return;

            #region Reference de projet
            if (obj[0] != null)
            {
                refernceProjet = (ReferencesDuProjet)obj[0];
                // Names come from DisplayName attributes and values are added by hand, and the
                // grid pairs them by position. The values below must stay in the order in which
                // GetDisplayName returns the properties.
                lstRefProjet = GetDisplayName<ReferencesDuProjet>();
                lstRefProjetValeur.Add(refernceProjet.NomProjet);
                lstRefProjetValeur.Add(refernceProjet.NomUtilisateur);                
                lstRefProjetValeur.Add(refernceProjet.Entreprise);
                lstRefProjetValeur.Add(refernceProjet.MaitreOeuvre);
                lstRefProjetValeur.Add(refernceProjet.Date.ToString("dd/MM/yyyy"));
            }

            #endregion

            #region Caractéristiques du tube No.1
            if (obj[1] != null)
            {
                tube = (Tube)obj[1];
                var value = GetDisplayName<Tube>();
                List<string> valeurs = new List<string>();

                // The tube names are split at 9, and the 18 values added below are split at 9 as
                // well, giving two four-column halves of nine rows each.
                DecouperListe(9, value, out lstTubeINomColonne1, out lstTubeINomColonne2);

                // Sets the manufacturer text that the footer tests, so it must be assigned before
                // PrintFooter runs at the end of this handler.
                _modeLibre = tube.Fabricant;

                valeurs.Add(tube.Fabricant);
                valeurs.Add(tube.GammeProduit);
                valeurs.Add(tube.Type);
                valeurs.Add(tube.DiametreNominal.ToString() + _millimetre);
                valeurs.Add(tube.ClasseDeRigidite.ToString() + _kiloNewtonMetreParMetre);
                valeurs.Add(tube.DiametreExterieur.ToString() + _millimetre);
                valeurs.Add(tube.DiametreInterieur.ToString() + _millimetre);
                valeurs.Add(tube.Certificat.ToString());
                valeurs.Add(tube.DiametreAxeNeutre.ToString() + _millimetre);

                valeurs.Add(tube.EpaisseurDeCalcul.ToString() + _millimetre);
                valeurs.Add(tube.DefautInitialDeForme.ToString() + _millimetre);
                valeurs.Add(tube.CoefficientDeFluage.ToString());
                valeurs.Add(tube.ContrainteAdmissible.ToString() + _megaPascal);
                valeurs.Add(tube.CoefficientDeConcentrationDesContraintes.ToString());
                valeurs.Add(tube.OvalisationAdmissibleCourtTerme.ToString() + _poucentage);
                valeurs.Add(tube.OvalisationAdmissibleLongTerme.ToString() + _poucentage);
                valeurs.Add(tube.CoefficientDePoisson.ToString());
                valeurs.Add(tube.CoefficientDamplificationDeContrainte.ToString());

                DecouperListe(9, valeurs, out lstTubeIValeurColone1, out lstTubeIValeurColone2);
            }

            #endregion

            #region Caractéristiques Sol Mis en oeuvre No.2
            if (obj[2] != null)
            {
                List<string> lstAllSolIMisEnOeuvreNom = new List<string>();
                List<string> lstAllSolIMisEnOeuvreVal = (List<string>)obj[2];
                int size = 0;

                // The first soil value selects the layout. "Tranchée" uses the names of the
                // Tranchee properties with 8 rows in the first column; anything else uses those of
                // Remblai with 6.
                if (lstAllSolIMisEnOeuvreVal[0] == "Tranchée")
                {

                    lstAllSolIMisEnOeuvreNom = GetDisplayName<Tranchee>();
                    size = 8;
                }
                else
                {
                    lstAllSolIMisEnOeuvreNom = GetDisplayName<Remblai>();
                    // The extra blank name gives the Remblai name list one more entry, so that
                    // after the split at 6 the second column of names lines up with the values
                    // list, which has the same number of entries.
                    lstAllSolIMisEnOeuvreNom.Add(string.Empty); //Ajout 7e element.
                    size = 6;
                }

                DecouperListe(size, lstAllSolIMisEnOeuvreNom, out lstSolINomColonne1, out lstSolINomColonne2);
                // The values are split at the same size as the names, so each column keeps its
                // name/value pairing by index.
                DecouperListe(size, lstAllSolIMisEnOeuvreVal, out lstSolIValeurColone1, out lstSolIValeurColone2);
            }
            #endregion

            #region Charges d'exploitation
            if (obj[3] != null)
            {
                var value = (Charges)obj[3];
                lstChargesDExploitationNom = GetDisplayName<Charges>();
                // The grid shows text only, so the boolean is written as "Oui" or "Non".
                lstChargesDExploitationVal.Add(value.IsChargesRoulantes ? "Oui" : "Non");
                lstChargesDExploitationVal.Add(value.ChargesPermanentes + _kiloNewtonParMetreCarre);
                lstChargesDExploitationVal.Add(value.ChargesDeChantier + _kiloNewtonParMetreCarre);                            
            }
            #endregion

            #region Resultat
            if (obj[4] != null)
            {
                List<string> all = GetDisplayName<Resultats>();
                var size = 6;
                // Twelve values follow, so the split at 6 gives two halves of six rows that match
                // the names split here.
                DecouperListe(size, all, out lstResultNomC1, out lstResultNomC2);
                resultats = (Resultats)obj[4];

                List<string> Val = new List<string>();

                Val.Add(resultats.PressionVerticale + _kiloNewtonParMetreCarre);
                Val.Add(resultats.PressionMoyenneDetreinte + _kiloNewtonParMetreCarre);
                Val.Add(resultats.ContrainteCourtTerme + _megaPascal);
                Val.Add(resultats.CoefficientDeSecuriteAuFlambementLongTerme.ToString());
                Val.Add(resultats.OvalisationCourtTerme + _poucentage);
                Val.Add(resultats.OvalisationLongTerme + _poucentage);
                Val.Add(resultats.PressionCritiqueDeFlambement + _kiloNewtonParMetreCarre);
                Val.Add(resultats.MomentFlechissant + _kiloNewtonMetreParMetre);
                Val.Add(resultats.ContrainteAdmissible + _megaPascal);
                Val.Add(resultats.FlambementAdmissibleLongTerme.ToString());
                Val.Add(resultats.OvalisationAdmissibleCourtTerme + _poucentage);
                Val.Add(resultats.OvalisationAdmissibleLongTerme + _poucentage);
                DecouperListe(size, Val, out lstResultATC1, out lstResultATC2);
            }
            #endregion

            string strTitle = _strBaseTitle;
            string textBaseMessage = "DIMENSIONNEMENT MECANIQUE DES CANALISATIONS D'ASSAINISSEMENTEN PE ET PP SELON LA NORME NF EN 752";

            //Grid
            Point origin = new Point(25, 0);
            // The mechanical layout starts at Y 0. The hydraulic one starts at 20.
            int x = origin.X;
            int y = origin.Y;
            int gridWidth = 740;
            int topMargin = 25;
            int top = topMargin;
            float borderWidth = 2;
            // Four columns of 185 add up to 740, the full gridWidth, for the two-pair grids. A
            // single pair of 185 + 185 fills half of it.
            int labelWidth = 185;
            int labelHeight = 20;
            var labelSize = new Size(labelWidth, labelHeight);
            var controlSize = new Size(labelWidth, labelHeight);

            //Grille
            Grille.Grid grid = new Grille.Grid();

            //Font
            Fichiers.ThemeColor.Initialize();

            var fontText = Fichiers.ThemeColor.GetFontCalibri(8, FontStyle.Regular);
            var fontSousTitre = Fichiers.ThemeColor.GetFontCalibri(12, FontStyle.Regular);
            var fontTitle = Fichiers.ThemeColor.GetFontCalibri(14, FontStyle.Bold);
            var fontMessage = Fichiers.ThemeColor.GetFontCalibri(12, FontStyle.Regular);

            PrintHeader(e, grid, gridWidth, origin, strTitle, fontTitle);

            // The banner sits at y + top + 100 = 125, below the header and its logos.
            var messagePoint = grid.PrintGrid(e.Graphics, new Point(x, y + top + 100),
                                              new Size(gridWidth, 40), textBaseMessage, Color.Black,
                                              Fichiers.ThemeColor.LightBlueColor, Fichiers.ThemeColor.BorderColor, fontMessage);

            var bitmap = RecupererBmp();
            Size sizeBitmap = new Size(321, 269);
            // The pipe image is drawn at half of 321 x 269 (160 x 134 after integer division), at
            // X = 25 + 740 - 160 = 605, so its right edge meets the grid's right edge beside the
            // half-width references block.
            grid.PrintGridImage(e.Graphics, new Point(x + gridWidth - sizeBitmap.Width / 2, messagePoint.Y + 8), bitmap, new Size(sizeBitmap.Width / 2, sizeBitmap.Height / 2));
            // The bitmap is created for this page only and released as soon as it has been drawn.
            bitmap.Dispose();

            var stringFormat = new StringFormat()
            { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };

            // Point is a struct, so "messagePoint.Y += topMargin" both moves the local cursor down
            // 25 and passes the moved value in the same call.
            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                 new Size(gridWidth / 2, top), "Réferences du projet", Color.Black,
                 Fichiers.ThemeColor.GradientActiveCaptionColor, Fichiers.ThemeColor.BorderColor, fontSousTitre);

            // The returned point is the position below the references rows, and it becomes the
            // cursor for the next section.
            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin), lstRefProjet,
                lstRefProjetValeur, stringFormat, Color.Black, Color.Blue,
                Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
                 borderWidth, labelSize, controlSize, fontText);

            // The subtitle is drawn at the cursor without moving it; the grid below then moves it
            // down by topMargin so that it clears the 25-high subtitle.
            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
             new Size(gridWidth, top), "Réferences et caractéristiques du tube", Color.Black,
             Fichiers.ThemeColor.GradientActiveCaptionColor, Fichiers.ThemeColor.BorderColor, fontSousTitre);


            // This overload takes two name/value column pairs. Here nine tube rows sit on the left
            // and nine on the right.
            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin), labelSize, controlSize,
               lstTubeINomColonne1, lstTubeIValeurColone1, lstTubeINomColonne2, lstTubeIValeurColone2,
               stringFormat, Color.Black, Color.Blue,
                Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
                borderWidth, fontText);

            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
                          new Size(gridWidth, top), "Caractéristiques du sol et mise en oeuvre", Color.Black,
                          Fichiers.ThemeColor.GradientActiveCaptionColor, Fichiers.ThemeColor.BorderColor, fontSousTitre);


            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin), labelSize, controlSize,
                lstSolINomColonne1, lstSolIValeurColone1, lstSolINomColonne2, lstSolIValeurColone2,
                  stringFormat, Color.Black, Color.Blue,
                  Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
                  borderWidth, fontText);

            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
                          new Size(gridWidth, top), "Charges d'exploitation", Color.Black,
                          Fichiers.ThemeColor.GradientActiveCaptionColor, Fichiers.ThemeColor.BorderColor, fontSousTitre);

            // Load values get 740 - 185 = 555 width, so one name/value pair fills the whole row.
            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin), lstChargesDExploitationNom,
                lstChargesDExploitationVal, stringFormat, Color.Black, Color.Blue,
                  Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
                  borderWidth, labelSize, new Size(gridWidth - labelWidth, labelHeight), fontText);

            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
                          new Size(gridWidth, top), "Résultats", Color.Black, Fichiers.ThemeColor.ActiveCaptionColor,
                          Fichiers.ThemeColor.BorderColor, fontSousTitre);

            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y = messagePoint.Y + topMargin), labelSize, controlSize,
                lstResultNomC1, lstResultATC1, lstResultNomC2, lstResultATC2,
                  stringFormat, Color.Black, Color.Blue,
                  Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
                  borderWidth, fontText);

            // The computed conclusion is shown only when the form's cover height is at least 0.8.
            // Below that, a fixed notice in the fail colour says the result is only indicative.
            if (Convert.ToDouble(_parentMec.nUpHauteurDeCouverture.Value) >= 0.8)
            {
                // When obj[4] was null, resultats is still the default instance created at the
                // top, and the conclusion comes from that instance.
                string valeur = resultats.ConclureLesResultats(out Color color);
                stringFormat = new StringFormat()
                { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
                           new Size(gridWidth, top), "Conclusion", Color.Black, color,
                           Fichiers.ThemeColor.BorderColor, fontSousTitre);

                grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                    new Size(gridWidth, labelHeight), borderWidth, valeur, stringFormat, Color.Black, Color.White, Fichiers.ThemeColor.BorderColor, fontText);
            }
            else
            {
                string conclusion = "Ce résultat est donné à titre indicatif car la hauteur de couverture est hors du cadre des prescriptions du Fascicule 70-I.";
                stringFormat = new StringFormat()
                { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
                           new Size(gridWidth, top), "Conclusion", Color.Black, Fichiers.ThemeColor.FailColor,
                           Fichiers.ThemeColor.BorderColor, fontSousTitre);

                grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                    new Size(gridWidth, labelHeight), borderWidth, conclusion, stringFormat, Fichiers.ThemeColor.FailColor, Color.White, Fichiers.ThemeColor.BorderColor, fontText);
            }

            // Footer positions are measured from the page height and not from this cursor, so a
            // long page body can overlap them.
            PrintFooter(e.Graphics, e.PageBounds, grid);
        }

        /// <summary>
        /// Expects obj[0] ReferencesDuProjet, obj[1] HypothesesDeCalcul, and obj[2] and obj[3] as
        /// List&lt;string[]&gt; rows for the statistics and the collector results. Null slots leave
        /// their lists empty.
        /// </summary>
        private void ImpressionHydraulique(PrintPageEventArgs e, params object[] obj)
        {
            // Les objets de calcul
            ReferencesDuProjet refernceProjet = new ReferencesDuProjet();
            ALBELOR.Hypothese.HypothesesDeCalcul hypothesesDeCalcul = new HypothesesDeCalcul();

            Resultats resultats = new Resultats();

            List<string> lstRefProjet = new List<string>();
            List<string> lstRefProjetValeur = new List<string>();

            List<string[]> statistiques = new List<string[]>();
            List<string[]> resultatCollecteur = new List<string[]>();

            List<string> lstHypotheseNom = new List<string>();
            List<string> lstHypotheseNom2 = new List<string>();
            List<string> lstHypothese = new List<string>();

            if (obj == null)
                return;

            #region Reference de projet
            if (obj[0] != null)
            {
                refernceProjet = (ReferencesDuProjet)obj[0];
                lstRefProjet = GetDisplayName<ReferencesDuProjet>();
                lstRefProjetValeur.Add(refernceProjet.NomProjet);
                lstRefProjetValeur.Add(refernceProjet.NomUtilisateur);
                lstRefProjetValeur.Add(refernceProjet.Entreprise);
                lstRefProjetValeur.Add(refernceProjet.MaitreOeuvre);
                lstRefProjetValeur.Add(refernceProjet.Date.ToString("dd/MM/yyyy"));
            }

            #endregion

            #region Hypothesedecalucl 
            if (obj[1] != null)
            {
                hypothesesDeCalcul = (HypothesesDeCalcul)obj[1];
                var value = GetDisplayName<HypothesesDeCalcul>();

                int size = 3;

                // Only the first three assumption names are printed, matching the three values
                // added below.
                DecouperListe(size, value, out lstHypotheseNom, out lstHypotheseNom2);

                lstHypothese.Add(hypothesesDeCalcul.TauxDeRemplissage + _poucentage);
                lstHypothese.Add(hypothesesDeCalcul.Rugosite + _millimetre);
                lstHypothese.Add(hypothesesDeCalcul.EInconnu.ToString());
            }

            #endregion

            #region Les statisitques et resultat collecteur
            if (obj[2] != null)
            {
                // Each string[] is one table row. Their cell counts are meant to match the seven
                // column sizes defined further down.
                statistiques = (List<string[]>)obj[2];

            }
            if (obj[3] != null)
            {
                resultatCollecteur = (List<string[]>)obj[3];

            }
            #endregion
            string strTitle = _strBaseTitle;
            string textBaseMessage = "DIMENSIONNEMENT HYDRAULIQUE DES CANALISATIONSD'ASSAINISSEMENT EN PE ET PP SELON LA NORME NF EN 752";

            //Grid
            Point origin = new Point(25, 20);
            int x = origin.X;
            int y = origin.Y;
            int gridWidth = 740;
            int gridHeight = 40;
            int topMargin = 25;
            int top = topMargin;
            float borderWidth = 2;

            //Grille
            Grille.Grid grid = new Grille.Grid();

            //Font
            Fichiers.ThemeColor.Initialize();
            var fontText = Fichiers.ThemeColor.GetFontCalibri(8, FontStyle.Regular);
            var fontSousTitre = Fichiers.ThemeColor.GetFontCalibri(12, FontStyle.Regular);
            var fontTitle = Fichiers.ThemeColor.GetFontCalibri(14, FontStyle.Bold);
            var fontMessage = Fichiers.ThemeColor.GetFontCalibri(12, FontStyle.Regular);

            PrintHeader(e, grid, gridWidth, origin, strTitle, fontTitle);

            // Here gridHeight gives the banner the same 40 height that the mechanical layout
            // hard-codes.
            var messagePoint = grid.PrintGrid(e.Graphics, new Point(x, y + top + 100),
                                              new Size(gridWidth, gridHeight), textBaseMessage, Color.Black,
                                              Fichiers.ThemeColor.LightBlueColor, Fichiers.ThemeColor.BorderColor, fontMessage);

            var stringFormatLeft = new StringFormat()
            { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };

            int labelWidth = 195;
            int labelHeight = 25;
            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                 new Size(gridWidth, labelHeight), "Réferences du projet", Color.Black,
                 Fichiers.ThemeColor.GradientActiveCaptionColor, Fichiers.ThemeColor.BorderColor, fontSousTitre);

            // Unlike the mechanical layout, the values here are 740 - 195 = 545 wide, so each
            // reference row spans the full width.
            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
           lstRefProjet, lstRefProjetValeur, stringFormatLeft, Color.Black, Color.Blue,
           Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
           borderWidth, new Size(labelWidth, labelHeight), new Size(gridWidth - labelWidth, labelHeight), fontText);

            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                 new Size(gridWidth, labelHeight), "Hypothèses de calcul", Color.Black,
                 Fichiers.ThemeColor.GradientActiveCaptionColor, Fichiers.ThemeColor.BorderColor, fontSousTitre);

            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
            lstHypotheseNom, lstHypothese, stringFormatLeft, Color.Black, Color.Blue,
            Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
            borderWidth, new Size(labelWidth, labelHeight), new Size(gridWidth - labelWidth, labelHeight), fontText);

            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                 new Size(gridWidth, labelHeight), "Résultats", Color.Black, Fichiers.ThemeColor.ActiveCaptionColor,
                 Fichiers.ThemeColor.BorderColor, fontSousTitre);

            int height = 75;
            int widthValue2 = 65;
            var sizeBig = new Size(widthValue2, height);
            int height2 = 25;
            var sizeBiger = new Size(widthValue2, height2);
            // Six columns of 65 plus one of 350 make 740, the full gridWidth. The first array
            // sizes the 75-high header rows and the second the 25-high data rows.
            var statistiqueStyleColumnSize = new Size[] { sizeBig, sizeBig, sizeBig, sizeBig, sizeBig, sizeBig, new Size(350, height) };
            var statistiqueStyleColumnSize2 = new Size[] { sizeBiger, sizeBiger, sizeBiger, sizeBiger, sizeBiger, sizeBiger, new Size(350, height2) };

            // The grid reports a colour through c, which then colours the conclusion band and
            // decides the conclusion text.
            messagePoint = grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y),
             statistiqueStyleColumnSize, statistiqueStyleColumnSize2,
             statistiques, resultatCollecteur, Color.Black, Fichiers.ThemeColor.GradientInactiveCaptionColor,
             Fichiers.ThemeColor.LineBackColor, Fichiers.ThemeColor.BorderColor,
             fontText, out Color c);

            string[] valeurs = new string[2];
            valeurs[0] = "Les résultats sont satisfaisants.";
            valeurs[1] = "Certaines vitesses excèdent la limite autorisée par le Fascicule 70-I (5m/s).";

            // Both candidate sentences and c are passed to ConclureLesResultats, which returns the
            // text shown; resultats is a default instance, since no result slot is read in this
            // mode.
            string valeur = resultats.ConclureLesResultats(valeurs, c);
            stringFormatLeft = new StringFormat()
            { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // The gap is doubled to 50 so that the conclusion stands clear of the results table.
            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += 2 * topMargin),
                         new Size(gridWidth, top), "Conclusion", Color.Black, c,
                         Fichiers.ThemeColor.BorderColor, fontSousTitre);

            grid.PrintGrid(e.Graphics, new Point(x, messagePoint.Y += topMargin),
                new Size(gridWidth, labelHeight), borderWidth, valeur, stringFormatLeft, Color.Black, Color.White, Fichiers.ThemeColor.BorderColor, fontText);

            PrintFooter(e.Graphics, e.PageBounds, grid);
        }

        /// <summary>
        /// Returns the DisplayName of each public property of T that has one, in the order
        /// reflection returns them; properties without the attribute are skipped. A type with no
        /// such properties gives an empty list.
        /// </summary>
        public static List<string> GetDisplayName<T>()
        {
            List<string> strDisplayNames = new List<string>();
            PropertyInfo[] pTypeProp = typeof(T).GetProperties();
            foreach (PropertyInfo pInfo in pTypeProp)
            {
                // The "true" argument makes attributes declared on overridden base properties
                // count too; only the first DisplayName found is used.
                DisplayNameAttribute attribute = pInfo.GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault() as DisplayNameAttribute;
                if (attribute != null)
                    strDisplayNames.Add(attribute.DisplayName);
            }
            return strDisplayNames;
        }

        /// <summary>
        /// PrintController raises BeginPrint before the first page, so the action is known before
        /// any page is drawn.
        /// </summary>
        private void BeginPrint(object sender, PrintEventArgs e) => _printAction = e.PrintAction;

        private void EndPrint(object sender, PrintEventArgs e)
        {
            // Resetting here means a preview followed by a real print both start numbering at page
            // 1.
            _currentPrintPage = 1;
        }

        /// <summary>
        /// Recupère la bitmap de la canalisation.
        /// </summary>
        private Bitmap RecupererBmp()
        {
            //Les conversions
            Bitmap bitmap = new Bitmap(100, 100);
            // libgdiplus (Mono) gives a new bitmap a resolution of 0 where Windows gives the screen's;
            // 96 dpi is then taken, so the scale factor below is 1 and not a division by zero.
            if (bitmap.HorizontalResolution == 0) bitmap.SetResolution(96, 96);
            // The control's pixel size is divided by dpi / 96. At 96 dpi it is unchanged; at 120
            // dpi a 400-wide control gives 400 / 1.25 = 320.
            Bitmap bmCanalisation = new Bitmap((int)(_parentMec.ucDessinCanalisation1.Width / (bitmap.HorizontalResolution / 96d)), (int)(_parentMec.ucDessinCanalisation1.Height / (bitmap.VerticalResolution / 96d)));
            bitmap.Dispose();

            // The data is assigned and the background switched to white before Dessiner, so the
            // copy taken by GetBitmap has a white background. The previous colour is then put back
            // so the on-screen control does not change.
            _parentMec.ucDessinCanalisation1.ClasseDonnées = _parentMec.Canalisation;
            var color = _parentMec.ucDessinCanalisation1.PBBackColor;
            _parentMec.ucDessinCanalisation1.PBBackColor = Color.White;
            _parentMec.ucDessinCanalisation1.Dessiner();
            _parentMec.ucDessinCanalisation1.GetBitmap(bmCanalisation, false);
            _parentMec.ucDessinCanalisation1.PBBackColor = color;

            // Only the stored resolution changes, not the pixel size; the caller draws the image
            // at an explicit size.
            bmCanalisation.SetResolution(200, 200);
            return bmCanalisation;
        }

        /// <summary>
        /// Returns a resized copy of the image file, or null. Callers test for null before drawing.
        /// </summary>
        public Image ChargerLogo(string file, Size size)
        {
            Image logo = null;
            try
            {
                if (System.IO.File.Exists(file))
                {
                    // The logo is resized to the given box (200 x 75 in the header), and the file
                    // released.
                    using (Image image = Image.FromFile(file))
                        logo = Fichiers.ClsImage.ResizeImage(image, size.Width, size.Height, false);
                }
            }
            catch (Exception ex)
            {
                // A failed load is reported to the user with this method's name, and printing goes
                // on without the logo.
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return logo;
        }

        /// <summary>
        /// Draws a band of text anchored to the bottom of the page: an optional notice at height -
        /// 110, the disclaimer at height - 90, and the print date and page number sharing the band
        /// at height - 40.
        /// </summary>
        private void PrintFooter(Graphics g, Rectangle pageBounds, Grille.Grid grid)
        {
            string textMessage = string.Format($"Note de calcul établie avec le logiciel CYREZA ASSAINISSEMENT V{Fic.Version.ClsVersion.GetInstance().AppVers}, logiciel développé par garveRia srl et distribué par CYREZA.\nCe logiciel est non contractuel. " +
                $"Les informations et calculs qui y figurent ne sauront engager la responsabilité ni de garveRia, ni du syndicat et ses adhérents - Version publique - 2022 - Les valeurs et données sur les caractéristiques des produits indiquées sont sous la responsabilité du fabricant, lorsqu’elles ne sont pas issues d’un certificat.");

            string textMessage2 = string.Empty;
            var format1 = new StringFormat()
            { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            // A Font holds a GDI+ handle; this one is created each time the footer is drawn.
            var fontText = new Font("Calibri", 7, FontStyle.Regular);

            // Only the mechanical handler sets _modeLibre, so in a hydraulic instance it stays
            // null and this notice is never printed.
            if (_modeLibre == "Mode Libre") //CONSTANTE STOCKE EN DUR
            {
                textMessage2 = "Les résultats issus des données intégrées via le module libre sont sous responsabilité de l’opérateur qui les a saisies.";
                grid.PrintGrid(g, new Point(25, pageBounds.Height - 110), new Size(740, 20), 1, textMessage2, format1, Color.Black, Color.Transparent, Fichiers.ThemeColor.BorderColor, fontText);
            }

            // The disclaimer box is 40 high with a 1-unit border and centred text; the tool's
            // version number is read at print time and inserted into it.
            grid.PrintGrid(g, new Point(25, pageBounds.Height - 90), new Size(740, 40), 1, textMessage, format1, Color.Black, Color.Transparent, Fichiers.ThemeColor.BorderColor, fontText);

            format1 = new StringFormat()
            { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
            string textMessage1 = string.Format($"Imprimé le {DateTime.Now:dd/MM/yyyy}");
            int heightAlone = 40;
            // Drawn with no border and near alignment, so the date sits at the left of the last
            // band.
            grid.PrintGrid(g, new Point(25, pageBounds.Height - heightAlone), new Size(740, 25), 0, textMessage1, format1, Color.Black, Color.Transparent, Color.Transparent, fontText);

            format1 = new StringFormat()
            { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            textMessage1 = string.Format($"Page {_currentPrintPage}/{MaxPage}");
            // Same rectangle as the date but far-aligned, so the page number shares the row on the
            // right.
            grid.PrintGrid(g, new Point(25, pageBounds.Height - heightAlone), new Size(740, 25), 0, textMessage1, format1, Color.Black, Color.Transparent, Color.Transparent, fontText);
        }

        private void QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Setting Cancel when the default paper is A5 stops the job, because the fixed
            // 740-wide layout is built for a larger sheet.
            if (_printDocument.DefaultPageSettings.PaperSize.Kind == PaperKind.A5)
                e.Cancel = true;
        }
    }
}
