/*
 * Holds application-wide colours and font family names in static properties. They stay Color.Empty
 * and null until Initialize assigns them, so it has to run before any form reads them or calls
 * GetFontCalibri; the setters let a caller override single entries afterwards.
 */
using System.Drawing;

namespace ALBELOR.Fichiers
{
    public static class ThemeColor
    {
        public static Color BorderColor { get; set; }
        public static Color LineBackColor { get; set; }
        public static Color FailColor { get; set; }
        public static Color LightCyanColor { get; set; }
        public static Color SuccessColor { get; set; }
        public static Color LightBlueColor { get; set; }
        public static Color YellowColor { get; set; }
        public static Color OrangeColor { get; set; }
        public static Color GoldenYellowColor { get; set; }
        public static Color PurpleColor { get; set; }
        public static Color PinkColor { get; set; }
        public static Color ControlLightColor { get; set; }
        public static Color AquaColor { get; set; }
        public static Color WhiteColor { get; set; }
        public static Color GradientInactiveCaptionColor { get; set; }
        public static Color GradientActiveCaptionColor { get; set; }
        public static Color ActiveCaptionColor { get; set; }
        public static Color ControlColor { get; set; }

        public static string FontCalibri { get; set; }
        public static string FontArial { get; set; }


        public static void Initialize()
        {
            // Line background and border share the same light grey.
            LineBackColor = Color.FromArgb(240, 240, 240);
            BorderColor = Color.FromArgb(240, 240, 240);
            // Fail, success and the accent colours below are fixed RGB values, independent of the
            // system theme.
            FailColor = Color.FromArgb(255, 102, 102);
            LightCyanColor = Color.FromArgb(222, 255, 255);
            SuccessColor = Color.FromArgb(94, 220, 137);
            LightBlueColor = Color.FromArgb(73, 188, 255);
            YellowColor = Color.FromArgb(254, 203, 66);
            OrangeColor = Color.FromArgb(242, 137, 71);
            GoldenYellowColor = Color.FromArgb(253, 187, 107);
            PurpleColor = Color.FromArgb(186, 135, 243);
            PinkColor = Color.FromArgb(243, 135, 186);
            // These take the Windows system colours rather than fixed RGB values, so they follow
            // the user's theme.
            ControlLightColor = SystemColors.ControlLight;
            AquaColor = Color.Aqua;
            WhiteColor = Color.White;
            ActiveCaptionColor = SystemColors.ActiveCaption;
            GradientActiveCaptionColor = SystemColors.GradientActiveCaption;
            GradientInactiveCaptionColor = SystemColors.GradientInactiveCaption;
            ControlColor = SystemColors.Control;

            // Family names only; fonts are built on request by the methods below.
            FontCalibri = "Calibri";
            FontArial = "Arial";
        }



        /// <summary>
        /// Each call creates a new Font, which the caller owns and should dispose when done.
        /// </summary>
        public static Font GetFont(string fontFamily, float emSize, FontStyle fontStyle)
        {
            return new Font(fontFamily, emSize, fontStyle);
        }

        public static Font GetFontCalibri(float emSize, FontStyle fontStyle)
        {
            // Uses FontCalibri as set by Initialize or a later assignment.
            return new Font(FontCalibri, emSize, fontStyle);
        }

    }
}
