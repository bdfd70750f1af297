/*
 * Holds one process-wide OEM flag in a static field, which the Oem property and SetOemFlag both
 * read or overwrite.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using ICSharpCode.Core;

namespace Fenvevo.Core.Common
{
    public class Config
    {
        static bool oem = false;

        public static bool Oem {
        	get {
        		return oem;
        	}
        	set {
        		oem = value;
        	}
        }

        public static void SetOemFlag(bool oem)
        {
            Config.oem = oem;
        }
    }
}
