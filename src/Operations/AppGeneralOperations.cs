/*
 * Converts System.Drawing colours to and from six-digit RRGGBB hex text, snaps each channel to the
 * nearest web-safe step, and parses comma-separated R,G,B text into a colour. Every conversion is
 * static. GetWebSafeColorAsColor feeds MapValueToWebSafeColor's two-character codes straight into
 * ParseHexData, so those codes must stay valid hex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyVerticalColorPicker.Operations
{
    /// <summary>
    /// The base class of AppMagnifierOperations, with the static colour conversions.
    /// </summary>
    public class AppGeneralOperations
    {
        public AppGeneralOperations()
        {
        }

        

        /// <summary>
        /// Builds uppercase RRGGBB text and ignores alpha. Convert.ToString in base 16 adds no
        /// leading zero, so single digits are padded: R=10, G=200, B=0 gives "a", "c8", "0", then
        /// "0AC800".
        /// </summary>
        public static string WriteHexData(Color rgb)
        {
            string redHex = Convert.ToString(rgb.R, 16);
            if (redHex.Length < 2)
                redHex = "0" + redHex;

            string greenHex = Convert.ToString(rgb.G, 16);
            if (greenHex.Length < 2)
                greenHex = "0" + greenHex;

            string blueHex = Convert.ToString(rgb.B, 16);
            if (blueHex.Length < 2)
                blueHex = "0" + blueHex;

            return redHex.ToUpper() + greenHex.ToUpper() + blueHex.ToUpper();
        }

        /// <summary>
        /// Rounds a channel to the nearest multiple of 51 (00, 33, 66, 99, CC, FF); each bound sits
        /// halfway between two steps, so 100 (above 76, at most 127) becomes "66", which is 102.
        /// Values below 0 give "00" and values above 255 give an empty string.
        /// </summary>
        public static string MapValueToWebSafeColor(int value)
        {
            string webHexValue = string.Empty;

            if (value <= 25)
                webHexValue = "00";

            if (value > 25 && value <= 76)
                webHexValue = "33";

            if (value > 76 && value <= 127)
                webHexValue = "66";

            if (value > 127 && value <= 178)
                webHexValue = "99";

            if (value > 178 && value <= 229)
                webHexValue = "CC";

            if (value > 229 && value <= 255)
                webHexValue = "FF";

            return webHexValue;
        }

        /// <summary>
        /// Example: (100, 30, 240) gives "6633FF".
        /// </summary>
        public static string GetWebSafeColor(Color rgb)
        {
            string redHex = MapValueToWebSafeColor(rgb.R);
            string greenHex = MapValueToWebSafeColor(rgb.G);
            string blueHex = MapValueToWebSafeColor(rgb.B);

            return redHex.ToUpper() + greenHex.ToUpper() + blueHex.ToUpper();
        }

        /// <summary>
        /// A Color channel is always 0-255, so each code here is two characters and ParseHexData's
        /// six-character check passes.
        /// </summary>
        public static Color GetWebSafeColorAsColor(Color rgb)
        {
            string redHex = MapValueToWebSafeColor(rgb.R);
            string greenHex = MapValueToWebSafeColor(rgb.G);
            string blueHex = MapValueToWebSafeColor(rgb.B);

            return ParseHexData(redHex + greenHex + blueHex);
          
        }

        /// <summary>
        /// Missing or unparseable parts fall back per channel to 242, 250 and 254, so "12,x" gives
        /// (12, 250, 254), because "x" and the empty blue part both fail Convert.ToInt32.
        /// </summary>
        public static Color FromArgBAsString(string colorAsArgbInts)
        {

            try
            {
                // Parts beyond the third are ignored.
                string[] arrSplit = colorAsArgbInts.Split(",".ToCharArray());
                string strRed = string.Empty;
                string strGreen = string.Empty;
                string strBlue = string.Empty;

                if (arrSplit.Length >= 1)
                    strRed = arrSplit[0].Trim();

                if (arrSplit.Length >= 2)
                    strGreen = arrSplit[1].Trim();

                if (arrSplit.Length >= 3)
                    strBlue = arrSplit[2].Trim();

                int red = 242;
                try
                {
                    red = Convert.ToInt32(strRed);
                }
                catch (Exception)
                { 
                }

                int green = 250;
                try
                {
                    green = Convert.ToInt32(strGreen);
                }
                catch (Exception)
                {
                }

                int blue = 254;
                try
                {
                    blue = Convert.ToInt32(strBlue);
                }
                catch (Exception)
                {
                }

                return Color.FromArgb(red, green, blue);
            }
            catch(Exception)
            {
            
            }

            // Reached when anything in the outer try throws, such as a component outside 0-255
            // making Color.FromArgb throw, so "300,0,0" gives (242, 0, 0).
            return Color.FromArgb(242, 0,0);
        }

        public static Color ParseHexData(string hex_data)
        {
            // Any length but six yields black; six characters that are not all hex digits make
            // int.Parse throw to the caller.
            if (hex_data.Length != 6) return Color.Black;

            string strRed = hex_data.Substring(0, 2);
            string strGreen = hex_data.Substring(2, 2);
            string strBlue = hex_data.Substring(4, 2);

            int red = int.Parse(strRed, System.Globalization.NumberStyles.HexNumber);
            int green = int.Parse(strGreen, System.Globalization.NumberStyles.HexNumber);
            int blue = int.Parse(strBlue, System.Globalization.NumberStyles.HexNumber);

            return Color.FromArgb(red, green, blue);
        }
    }
}
