using System;

/// <summary>
/// This file contains definitions that are used all through the
/// application.
/// </summary>
namespace MyVerticalColorPicker
{
    /// <summary>
    /// The class contains general definitions.
    /// </summary>
    public class AppDefs
    {
        /// <summary>
        /// Constructor
        /// Initializes parameters.
        /// </summary>
        public AppDefs()
        {
        }

        /// <summary>
        /// A useful string used for producing text files.
        /// </summary>
        public static string NEWLINE = System.Environment.NewLine;

        /// <summary>
        /// Defines the domain of the program that is used to
        /// access the internet.
        /// </summary>
        public static string domain_GarmeDor =
            "http://www.vendor.example/";

        /// <summary>
        /// Relative path of the request file on the domain.
        /// </summary>
        public static string domain_Request_file = "Requests/request.php";

        /// <summary>
        /// Link to the program homepage.
        /// </summary>
        public static string homeUrl =
            "http://www.vendor.example/indexColorPicker.php";

        /// <summary>
        /// Link to the program help page.
        /// </summary>
        public static string helpUrl = "http://www.vendor.example/helpColorPicker.php";

        /// <summary>
        /// Defines which control box on the program's GUI is used
        /// to send information to the action sends the action
        /// committed on the control box to.
        /// </summary>
        public enum ACTION_SPECIFIER
        {
            /// <summary>
            /// Every value is explicit, so each member's number stays fixed if members are
            /// reordered. NONE is 0, which is also what an unset field of this enum holds.
            /// </summary>
            NONE = 0
            , EXPORT_COLOR_CHIPS = 1
            , MOVE_COLOR_CHIPS = 2
            , EDIT_COLOR_CHIPS = 3
            , REMOVE_COLOR_CHIPS = 4
            , CLOSE_WINDOW = 5
        }

        /// <summary>
        /// Defines the position of the color picker control box
        /// except when RGB_THEN_HUE is set to its default.
        /// </summary>
        public enum COLOR_PICKER_POSITION
        {
            /// <summary>
            /// NONE = 0 is the value of an unset field of this type.
            /// </summary>
            NONE = 0
            , RGB_THEN_HUE = 1
            , HUE_THEN_RGB = 2
            , ONLY_RGB = 3
            , ONLY_HUE = 4

        } //end COLOR_PICKER_POSITION

        /// <summary>
        /// Defines methods that are used to transfer information from
        /// the GUI text boxes of the RGB and Hue color spaces into each
        /// other.
        /// </summary>
        public enum COPY_TEXT_BOX_VALUES
        {
            /// <summary>
            /// NONE = 0 means no copy direction is chosen.
            /// </summary>
            NONE = 0
            , FROM_RGB_TO_HUE = 1
            , FROM_HUE_TO_RGB = 2

        } //end COPY_TEXT_BOX_VALUES

        /// <summary>
        /// Defines the method used to save color points in the palette
        /// list to an output file.
        /// </summary>
        public enum EXPORT_COLOR_CHIP_AS
        {
            /// <summary>
            /// The numbering follows a pattern. Within each block of four, TEXT adds 1, DESCRIPTION
            /// adds 2 and both add 3, for example R_G_B = 1 and TEXT_DESCRIPTION_R_G_B = 4. The hex
            /// forms add 4, and members 9 to 16 repeat 1 to 8 with a WEBSAFE prefix, so
            /// R_G_B_AS_HEX (5) plus 8 gives WEBSAFE_R_G_B_AS_HEX (13).
            /// </summary>
            NONE = 0
            , R_G_B = 1
            , TEXT_R_G_B = 2
            , DESCRIPTION_R_G_B = 3
            , TEXT_DESCRIPTION_R_G_B = 4
            , R_G_B_AS_HEX = 5
            , TEXT_R_G_B_AS_HEX = 6
            , DESCRIPTION_R_G_B_AS_HEX = 7
            , TEXT_DESCRIPTION_R_G_B_AS_HEX = 8
            , WEBSAFE_R_G_B = 9
            , WEBSAFE_TEXT_R_G_B = 10
            , WEBSAFE_DESCRIPTION_R_G_B = 11
            , WEBSAFE_TEXT_DESCRIPTION_R_G_B = 12
            , WEBSAFE_R_G_B_AS_HEX = 13
            , WEBSAFE_TEXT_R_G_B_AS_HEX = 14
            , WEBSAFE_DESCRIPTION_R_G_B_AS_HEX = 15
            , WEBSAFE_TEXT_DESCRIPTION_R_G_B_AS_HEX = 16

        } //end EXPORT_COLOR_CHIP_AS

        /// <summary>
        /// Defines the method used to save all the color chips to
        ///  an output file.
        /// </summary>
        public enum EXPORT_PALETTE_AS
        {
            /// <summary>
            /// Members 5 to 8 repeat 1 to 4 with a clipboard target. Members 9 to 16 are the
            /// web-safe clipboard forms, with hex at 13 to 16. Members 17 to 24 mirror 9 to 16 for
            /// files, so WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD (10) plus 8 gives
            /// WEBSAFE_TEXT_R_G_B_TO_FILE (18).
            /// </summary>
            NONE = 0
            , R_G_B = 1
            , TEXT_R_G_B = 2
            , DESCRIPTION_R_G_B = 3
            , TEXT_DESCRIPTION_R_G_B = 4
            , R_G_B_TO_CLIPBOARD = 5
            , TEXT_R_G_B_TO_CLIPBOARD = 6
            , DESCRIPTION_R_G_B_TO_CLIPBOARD = 7
            , TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD = 8
            , WEBSAFE_R_G_B_TO_CLIPBOARD = 9
            , WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD = 10
            , WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD = 11
            , WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD = 12
            , WEBSAFE_R_G_B_TO_CLIPBOARD_HEX = 13
            , WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD_HEX = 14
            , WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX = 15
            , WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX = 16
            , WEBSAFE_R_G_B_TO_FILE = 17
            , WEBSAFE_TEXT_R_G_B_TO_FILE = 18
            , WEBSAFE_DESCRIPTION_R_G_B_TO_FILE = 19
            , WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE = 20
            , WEBSAFE_R_G_B_TO_FILE_HEX = 21
            , WEBSAFE_TEXT_R_G_B_TO_FILE_HEX = 22
            , WEBSAFE_DESCRIPTION_R_G_B_TO_FILE_HEX = 23
            , WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE_HEX = 24

        } //end EXPORT_PALETTE_AS

        /// <summary>
        /// Specifies the action taken on a color point depending
        /// on the mouse event on it.
        /// </summary>
        public enum POINT_MOVEMENT_MODE
        {
            /// <summary>
            /// Members 1 to 4 are single directions, 5 to 8 are diagonals, and 9 is selection
            /// rather than movement.
            /// </summary>
            NONE = 0
            , NORTH = 1
            , WEST = 2
            , SOUTH = 3
            , EAST = 4
            , NORTH_WEST = 5
            , NORTH_EAST = 6
            , SOUTH_EAST = 7
            , SOUTH_WEST = 8
            , SELECT_POINTS = 9

        } //end POINT_MOVEMENT_MODE
    }
}
