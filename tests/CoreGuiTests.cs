using System.Drawing;
using System.Windows.Forms;
using Fenvevo.Core.Common.Gui;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Core.Security.Protection.Gui;
using Fenvevo.Core.Services.Messaging.Gui;
using Xunit;

namespace DRTool.Tests
{
    public class CoreGuiTests
    {
        [Fact]
        public void CharSetCheckersAcceptOnlyTheirPatternsCharacters()
        {
            Assert.True(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A2).CheckValue("0123"));
            Assert.False(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A2).CheckValue("12a"));
            Assert.True(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A4).CheckValue("00FF"));
            Assert.False(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A4).CheckValue("00ff"));
            Assert.True(new TextBoxValueCharSetChecker(CharSets.CharPatterns.N1).CheckValue("*12 #-3"));
            Assert.False(new TextBoxValueCharSetChecker(CharSets.CharPatterns.N2).CheckValue("#1"));
            // A5 refuses the listed characters anywhere in the value; A1 takes printable ASCII only.
            Assert.True(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A5).CheckValue("My Box"));
            Assert.False(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A5).CheckValue("a|b"));
            Assert.False(new TextBoxValueCharSetChecker(CharSets.CharPatterns.A1).CheckValue("é"));
            // A refused value is answered with the pattern's description; an unknown pattern name too.
            Assert.Equal(CharSets.GetDescription(CharSets.CharPatterns.A3), CharSets.IsMatchPattern("A3", "abc"));
            Assert.NotEqual(string.Empty, CharSets.IsMatchPattern("Z9", "abc"));
        }

        [Fact]
        public void MessageBoxButtonsExtMapToTheFormsButtonsAndCloseToAnOkLabelledClose()
        {
            Assert.Equal(MessageBoxButtons.YesNoCancel, MessageBoxExt.SetExtButtons(MessageBoxButtonsExt.YesNoCancel));
            Assert.Equal(MessageBoxButtons.OK, MessageBoxExt.SetExtButtons(MessageBoxButtonsExt.Close));
            Assert.Equal("Close", CustomMessageBox.OK_CAPTION);
            CustomMessageBox.Stop();
        }

        [Fact]
        public void CoreScreensOpenWithTheirResources()
        {
            Form host = new Form { ClientSize = new Size(300, 200) };
            CollapsiblePanel panel = new CollapsiblePanel { Text = "Network", Width = 280 };
            TextBox box = new TextBox { Location = new Point(10, 40), Width = 150, Text = "abc" };
            panel.Controls.Add(box);
            host.Controls.Add(panel);
            host.Controls.Add(new PropertiesPanel { Top = 120 });
            host.Controls.Add(new NumericTextBox { Top = 170 });
            HelpIconProvider help = new HelpIconProvider();
            help.SetHelpIcon(box, "Digits only");
            TextBoxValueCharSetChecker checker = new TextBoxValueCharSetChecker(CharSets.CharPatterns.A2);
            checker.RegisterTextBox(box);
            Form[] screens =
            {
                host,
                new LocalPasswordDialog(ApplicationAuth.Instance),
                new NotificationPopup("Toner low on 127.0.0.2", "Open the device list"),
                new PopupAlert("127.0.0.2 does not answer", "Details"),
            };
            foreach (Form screen in screens)
                screen.Show();
            Assert.False(checker.CheckAllAndAlarm(false));
            panel.ShowUpdatingTexts();
            panel.Collapsed = true;
            Application.DoEvents();
            foreach (Form screen in screens)
                screen.Dispose();
            help.Dispose();
        }
    }
}
