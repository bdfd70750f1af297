/*
 * Fixed string identifiers for the firmware-upgrade screens: firmware type keys and device
 * codenames. They are static readonly rather than const, so they are read at run time and cannot
 * be used as switch case labels or attribute arguments.
 */
namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models
{
    public class Constants
    {
        #region Constants

        // Constants - Properties
        public static readonly string FIRMWARE_TYPE_IB2X = "IB2X";
        public static readonly string FIRMWARE_TYPE_WISECORE_PRN = "WISECOREPRN";
        public static readonly string FIRMWARE_TYPE_WISECORE_FAX = "WISECOREFAX";
        public static readonly string FIRMWARE_TYPE_ONECPU = "ONECPU";
        public static readonly string FIRMWARE_TYPE_WISECORE2 = "WISECORE2";
        public static readonly string FIRMWARE_TYPE_WISECORE3 = "WISECORE3";
        public static readonly string FIRMWARE_TYPE_AQUARIUS = "AQUARIUS";
        /// <summary>
        /// The codenames are mixed case, unlike the upper-case type keys, so any ordinal comparison
        /// against them must match case exactly.
        /// </summary>
        public static readonly string CODENAME_CASSIOPEA = "Cassiopea";
        public static readonly string CODENAME_DOLPHIN_NET = "DolphinNet";
        public static readonly string CODENAME_SATURN = "Saturn";
        public static readonly string CODENAME_5TH_PLUS = "5th+";
        public static readonly string CODENAME_FALCON3 = "Falcon3";
        public static readonly string CODENAME_DISCOVERY2 = "Discovery2";
        /// <summary>
        /// This key begins with the text of FIRMWARE_TYPE_WISECORE3, so a prefix or substring test
        /// for WISECORE3 would also match it.
        /// </summary>
        public static readonly string FIRMWARE_TYPE_WISECORE3_ALPHARD2 = "WISECORE3_ALPHARD2";
        public static readonly string FIRMWARE_TYPE_KIZUNA = "KIZUNA";

        #endregion Constants
    }
}
