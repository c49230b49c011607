/*
 * Holds the shared colour and font settings for the GUI in static fields. recalculateFontSizes
 * rebuilds the fonts from SetupScreen.width, so it must run after that width is known.
 * instantiateColors fills eight RGB tables with shades. Until instantiateColors is called, each
 * table holds only zeros (black).
 */
using System;
using System.Drawing;
namespace CAPS_GUI.GUI.Controls
{
    class GUI_Settings
    {
        #region Colors and Fonts
        public static System.Drawing.Color zenmetraOrange = Color.FromArgb(242, 101, 34);
        public static Color hoverTextColor = Color.FromArgb(200, 200, 200);
        public static Color deactivatedTextColor = Color.FromArgb(131, 131, 131);
        public static Color disabledTextColor = Color.FromArgb(70, 70, 70);

        /// <summary>
        /// These fixed point sizes are only starting values; recalculateFontSizes replaces every
        /// font below with one sized from the screen width.
        /// </summary>
        public static Font font_14to10_bold = new Font("Gill Sans MT", 14, FontStyle.Bold);
        public static Font font_12to8_bold = new Font("Gill Sans MT", 12, FontStyle.Bold);
        public static Font font_10to6_bold = new Font("Gill Sans MT", 10, FontStyle.Bold);

        public static Font font_14to10 = new Font("Gill Sans MT", 14);
        public static Font font_13to9 = new Font("Gill Sans MT", 13);
        public static Font font_12to8 = new Font("Gill Sans MT", 12);
        public static Font font_12to6 = new Font("Gill Sans MT", 12);
        public static Font font_10to6 = new Font("Gill Sans MT", 10);
        public static Font font_9to5 = new Font("Gill Sans MT", 9);
        public static Font font_8to4 = new Font("Gill Sans MT", 8);

        /// <summary>
        /// Each size is a linear function of SetupScreen.width, floored to a whole point size. For
        /// a width of 1920, font_14to10 gets floor(13.3248 + 3.379) = 16 and font_8to4 gets
        /// floor(13.3248 - 3.104) = 10.
        /// </summary>
        public static void recalculateFontSizes()
        {
            font_14to10 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00694 + 3.379));
            font_13to9 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00694 + 2.379));
            font_12to8 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00694 + 1.379));
            font_12to6 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00694 + 0.379));
            font_10to6 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00694 - 0.621));
            // Unlike the other sizes, this one uses slope 0.00521, so it grows more slowly with
            // width. At a width of 1920 it gives floor(10.0032 + 0.664) = 10.
            font_9to5 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00521 + 0.664));
            font_8to4 = new Font("Gill Sans MT", (int)Math.Floor(SetupScreen.width * 0.00694 - 3.104));

            // Bold fonts copy the newly computed regular sizes, so these lines must stay after the
            // regular fonts are rebuilt. The fonts are built with the default point unit, so
            // SizeInPoints returns that same size.
            font_14to10_bold = new Font("Gill Sans MT", font_14to10.SizeInPoints, FontStyle.Bold);
            font_12to8_bold = new Font("Gill Sans MT", font_12to8.SizeInPoints, FontStyle.Bold);
            font_10to6_bold = new Font("Gill Sans MT", font_10to6.SizeInPoints, FontStyle.Bold);
        }

        /// <summary>
        /// Each table is indexed [channel, block]: channel 0, 1 and 2 are red, green and blue, and
        /// block runs from 0 to 19.
        /// </summary>
        public static byte[,] gray = new byte[3, 20];
        public static byte[,] brown = new byte[3, 20];
        public static byte[,] red = new byte[3, 20];
        public static byte[,] orange = new byte[3, 20];
        public static byte[,] yellow = new byte[3, 20];
        public static byte[,] green = new byte[3, 20];
        public static byte[,] blue = new byte[3, 20];
        public static byte[,] purple = new byte[3, 20];

        /// <summary>
        /// Fills every colour table, building a ramp from a base shade toward white in blocks 0 to
        /// 9 and setting blocks 10 to 19 to pure white.
        /// </summary>
        public static void instantiateColors()
        {
            byte numBlocks = 20;

            // numBlocks / 2 is 10, so this loop fills blocks 0 to 9 with a ramp of the form slope
            // * i + base. Every result stays below 256, so each byte cast keeps the value.
            for (byte i = 0; i < (numBlocks / 2); i++)
            {
                // The cast to byte drops the fraction. For example, gray at block 9 is 9.2 * 9 +
                // 163 = 245.8, which is stored as 245.
                gray[0, i] = (byte)(9.2 * i + 163);
                gray[1, i] = (byte)(9.2 * i + 163);
                gray[2, i] = (byte)(9.2 * i + 163);

                brown[0, i] = (byte)(10.8 * i + 147);
                brown[1, i] = (byte)(15.2 * i + 103);
                brown[2, i] = (byte)(19.3 * i + 62);

                red[0, i] = (byte)(0.7 * i + 248);
                red[1, i] = (byte)(22.6 * i + 29);
                red[2, i] = (byte)(22.6 * i + 29);

                orange[0, i] = (byte)(0.7 * i + 248);
                orange[1, i] = (byte)(9.8 * i + 157);
                orange[2, i] = (byte)(18.9 * i + 66);

                yellow[0, i] = (byte)(0.5 * i + 250);
                yellow[1, i] = (byte)(2.8 * i + 227);
                yellow[2, i] = (byte)(23.5 * i + 20);

                green[0, i] = (byte)(17.6 * i + 79);
                green[1, i] = (byte)(5.7 * i + 198);
                green[2, i] = (byte)(17.6*i + 79);

                blue[0, i] = (byte)(17.1 * i + 84);
                blue[1, i] = (byte)(5.8 * i + 197);
                blue[2, i] = (byte)(0.6*i + 249);

                purple[0, i] = (byte)(11 * i + 145);
                purple[1, i] = (byte)(14.6 * i + 109);
                purple[2, i] = (byte)(8.1 * i + 174);
            }

            // The second half of every table is set to full white, 255 on all three channels.
            for (byte i = 10; i < numBlocks; i++)
            {
                gray[0, i] = 255;
                gray[1, i] = 255;
                gray[2, i] = 255;

                brown[0, i] = 255;
                brown[1, i] = 255;
                brown[2, i] = 255;

                red[0, i] = 255;
                red[1, i] = 255;
                red[2, i] = 255;

                orange[0, i] = 255;
                orange[1, i] = 255;
                orange[2, i] = 255;

                yellow[0, i] = 255;
                yellow[1, i] = 255;
                yellow[2, i] = 255;

                green[0, i] = 255;
                green[1, i] = 255;
                green[2, i] = 255;

                blue[0, i] = 255;
                blue[1, i] = 255;
                blue[2, i] = 255;

                purple[0, i] = 255;
                purple[1, i] = 255;
                purple[2, i] = 255;
            }
        }
        #endregion
    }
}
