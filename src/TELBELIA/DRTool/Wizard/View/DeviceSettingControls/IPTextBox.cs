/*
 * Rechecks its text on each change as an IP address of one fixed family, setting IsValid and
 * coloring invalid text red.
 */
using System;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.DeviceSettingControls
{
    class IPTextBox : TextBox
    {
        AddressFamily AddressFamily { get; set; }
        public bool IsValid { get; private set; }

        Regex ipv4SimpleRegex = new Regex(@"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$");

        public IPTextBox(AddressFamily addressFamily)
        {
            AddressFamily = addressFamily;
            // An untouched box counts as valid until its first edit.
            IsValid = true;
            TextChanged += Validate;
        }

        private void Validate(object sender, EventArgs e)
        {
            IsValid = IsValidIp(Text, AddressFamily);

            if (IsValid)
                ForeColor = System.Drawing.Color.Black;
            else
                ForeColor = System.Drawing.Color.Red;
        }
        private bool IsValidIp(string ipText, AddressFamily addressFamily)
        {
            // TryParse accepts short forms like "10.1", so IPv4 text must first be four dotted
            // groups.
            if (addressFamily == AddressFamily.InterNetwork && !ipv4SimpleRegex.IsMatch(ipText))
                return false;

            // The parsed family must match, so IPv6 text fails an IPv4 box.
            return System.Net.IPAddress.TryParse(Text, out var ip) && ip.AddressFamily == addressFamily;
        }
    }
}
