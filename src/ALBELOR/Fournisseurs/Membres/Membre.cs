/*
 * Describes a supplier member with a name, a data file name derived from that name, a logo path
 * and a password, and supplies a fixed list of ten members. It also manages one logo image shown
 * in a picture box, with a button whose text toggles between "+" (no logo) and "X" (logo shown)
 * and a label showing the logo's file name. The logo path lives in _logo and is kept in the
 * current user's registry under the LogoMembre entry, so ChargerLogoMembre restores what
 * AjouterLogoMembre last stored. Each logo method exists twice: one overload takes the controls as
 * arguments, the other uses the controls given to the three-argument constructor.
 */
using Fic.FileSystem;
using ALBELOR.Fichiers;
using ALBELOR.GlobalProjet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ALBELOR.Fournisseurs.Membres
{
    [Serializable]
    public class Membre : IComparer<Membre>
    {
        string _fichier;
        string _logo;

        #region Proprity
        public string Nom { get; set; }
        /// <summary>
        /// The assigned value is not used: the field becomes Nom followed by a fixed suffix, with
        /// Nom read at the moment of assignment, so Nom must be set first; an initializer that sets
        /// Nom before Fichier, as in GetMembres, gives for Nom "MEMBRE06" a Fichier of "MEMBRE06"
        /// plus that suffix.
        /// </summary>
        public string Fichier { get => _fichier; set => _fichier = Nom + "_CYREZA"; }
        public string Logo { get => _logo; set => _logo = value; }

        [DisplayName("Mot de passe")]
        public string MotDePasse { get; set; }

        #endregion

        public Membre() 
        {
            
        }

        /// <summary>
        /// Controls used by the parameterless ChargerLogoMembre, AjouterLogoMembre and
        /// AfficherLogoMembre; only the three-argument constructor sets them.
        /// </summary>
        Button _button;
        PictureBox _pictureBox;
        Label _label;
        public Membre(Button button, PictureBox pictureBox, Label label)
        {
            _button = button;
            _pictureBox = pictureBox;
            _label = label;
        }

        /// <summary>
        /// Builds a new list on each call, in declaration order rather than sorted. Fichier comes
        /// from each Nom through its setter, while Logo is copied from this instance's _logo, which
        /// is null on a fresh Membre such as the one ClsFtp creates.
        /// </summary>
        public List<Membre> GetMembres()
           => new List<Membre> {
                            new Membre {Nom = "DYKA", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_01"}
                            ,new Membre {Nom = "SYSTEM GROUP", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_02"}
                            ,new Membre {Nom = "POLIECO FRANCE", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_03"}
                            ,new Membre {Nom = "PIPELIFE", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_04"}
                            ,new Membre {Nom = "POLOPLAST", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_05"}
                            ,new Membre {Nom = "MEMBRE06", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_06"}
                            ,new Membre {Nom = "MEMBRE07", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_07"}
                            ,new Membre {Nom = "MEMBRE08", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_08"}
                            ,new Membre {Nom = "MEMBRE09", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_09"}
                            ,new Membre {Nom = "MEMBRE10", Fichier = _fichier, Logo = _logo, MotDePasse = "MOT_DE_PASSE_10"}
           };

        /// <summary>
        /// Orders by Nom using the current culture's string comparison; a null Nom sorts before any
        /// non-null one.
        /// </summary>
        public int Compare(Membre x, Membre y)
        {
            return string.Compare(x.Nom, y.Nom);
        }

        /// <summary>
        /// Restores the stored logo path, with an empty string when the entry is absent. The label
        /// shows the file name even when the file no longer exists, because the existence check
        /// happens only inside AfficherLogoMembre.
        /// </summary>
        public void ChargerLogoMembre(Button button, PictureBox pictureBox, Label label)
        {
            try
            {
                _logo = ClsWindows.ReadRegistry(eRegistry.LogoMembre.ToString(), "");
                if (_logo != string.Empty)
                {
                    label.Text = Path.GetFileName(_logo);
                    AfficherLogoMembre(button, pictureBox);
                }
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Toggles the logo from the button that raised the event: "+" opens a file dialog and
        /// shows the chosen image, any other text clears it. Both branches end by updating the
        /// label and writing _logo to the registry, so a cleared logo is stored as an empty string;
        /// cancelling the dialog returns before anything is written.
        /// </summary>
        public void AjouterLogoMembre(object sender, PictureBox pictureBox, Label label)
        {
            var button = (Button)sender;
            try
            {
                if (button.Text == "+")
                {
                    string filtre = "Fichier PNG (*.png) | *.png|Fichier JPEG (*.jpg) | *.jpg|Windows Bitmap (*.bmp)| *.bmp|Tous (*.*) | *.*";
                    var files = ClsFile.GetFile("Selection du logo à charger", filtre, false);
                    // A null result means nothing was chosen; with multiple selection off, the
                    // first entry is the only file.
                    if (files == null) return;

                    _logo = files[0];

                    AfficherLogoMembre(button, pictureBox);
                }
                else
                {
                    _logo = "";
                    pictureBox.Image = null;
                    button.Text = "+";
                    button.ForeColor = System.Drawing.Color.Black;
                }
                label.Text = Path.GetFileName(_logo);
                ClsWindows.WriteRegistry(eRegistry.LogoMembre.ToString(), _logo);
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The source image is disposed when the using block ends, so only the value returned by
        /// ResizeImage stays in the picture box. A missing file changes nothing; on a load failure
        /// _logo is emptied, so the registry write that follows in AjouterLogoMembre stores no
        /// path.
        /// </summary>
        public void AfficherLogoMembre()
        {
            try
            {
                if (File.Exists(_logo))
                {
                    using (System.Drawing.Image img = System.Drawing.Image.FromFile(_logo))
                        _pictureBox.Image = ClsImage.ResizeImage(img, _pictureBox.Width, _pictureBox.Height, false);
                    // CenterImage puts the resized image in the middle of the box without
                    // stretching it again.
                    _pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    _button.Text = "X";
                    _button.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                _logo = string.Empty;
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same display steps as the parameterless overload but on the given controls; a failure
        /// here leaves _logo unchanged, so the calling AjouterLogoMembre still writes that path to
        /// the registry.
        /// </summary>
        public void AfficherLogoMembre(Button button, PictureBox pictureBox)
        {
            try
            {
                if (File.Exists(_logo))
                {
                    using (System.Drawing.Image img = System.Drawing.Image.FromFile(_logo))
                        pictureBox.Image = ClsImage.ResizeImage(img, pictureBox.Width, pictureBox.Height, false);
                    pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    button.Text = "X";
                    button.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Unlike the overload taking controls, the label is set only when the stored file still
        /// exists, so a missing file leaves label and button as they were.
        /// </summary>
        public void ChargerLogoMembre()
        {
            try
            {
                _logo = ClsWindows.ReadRegistry(eRegistry.LogoMembre.ToString(), "");
                if (_logo != string.Empty)
                {
                    if (File.Exists(_logo))
                    {
                        _label.Text = Path.GetFileName(_logo);
                        AfficherLogoMembre();
                    }
                }
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same toggle as the overload taking a sender, applied to the controls stored by the
        /// three-argument constructor.
        /// </summary>
        public void AjouterLogoMembre()
        {
            try
            {
                if (_button.Text == "+")
                {
                    string filtre = "Fichier PNG (*.png) | *.png|Fichier JPEG (*.jpg) | *.jpg|Windows Bitmap (*.bmp)| *.bmp|Tous (*.*) | *.*";
                    var files = ClsFile.GetFile("Selection du logo à charger", filtre, false);
                    if (files == null) return;

                    _logo = files[0];

                    AfficherLogoMembre();
                }
                else
                {
                    _logo = string.Empty;
                    _pictureBox.Image = null;
                    _button.Text = "+";
                    _button.ForeColor = System.Drawing.Color.Black;
                }
                _label.Text = Path.GetFileName(_logo);
                ClsWindows.WriteRegistry(eRegistry.LogoMembre.ToString(), _logo);
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
