using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Core.Security.Protection.Gui;
using Fenvevo.Core.Services.Configuration;
using Xunit;

namespace DRTool.Tests
{
    public class ProtectionTests
    {
        [Fact]
        public void PasswordProtectorRoundTripsAndHidesTheText()
        {
            IPasswordProtector protector = ProtectionService.Instance.PasswordProtector;
            string secret = protector.Protect("admin p@ss wörd");
            Assert.DoesNotContain("admin", secret);
            Assert.Equal("admin p@ss wörd", protector.Unprotect(secret));
        }

        [Fact]
        public void LocalPasswordDialogLetsTheLocalPasswordInAndLocksAfterThreeWrongOnes()
        {
            string workspace = Configuration.WorkspaceDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "drtool-auth-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (SHA256 sha = SHA256.Create())
                File.WriteAllText(Path.Combine(dir, ApplicationAuth.AUTH_FILE), Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes("secret"))));
            Configuration.WorkspaceDirectory = dir;
            // Each wrong password opens a message box; the timer closes it.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += delegate
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    if (form.GetType().Assembly == typeof(MessageBox).Assembly)
                        form.DialogResult = DialogResult.OK;
            };
            try
            {
                Assert.Equal(DialogResult.OK, Enter(ApplicationAuth.Instance, "secret"));

                closer.Start();
                LocalPasswordDialog dialog = Show(ApplicationAuth.Instance);
                foreach (string wrong in new[] { "secret1", "Secret", "s" })
                    Type(dialog, wrong);
                closer.Stop();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                Assert.True(File.Exists(Path.Combine(dir, ApplicationAuth.LOCKED_AUTH_FILE)));
                Assert.False(ApplicationAuth.Instance.AuthLocalPassword("secret"));
            }
            finally
            {
                closer.Dispose();
                Configuration.WorkspaceDirectory = workspace;
                Directory.Delete(dir, true);
            }
        }

        private static LocalPasswordDialog Show(ApplicationAuth auth)
        {
            LocalPasswordDialog dialog = new LocalPasswordDialog(auth);
            dialog.Show();
            Application.DoEvents();
            return dialog;
        }

        private static void Type(LocalPasswordDialog dialog, string password)
        {
            dialog.Controls["tbPassword"].Text = password;
            ((Button)dialog.AcceptButton).PerformClick();
            Application.DoEvents();
        }

        private static DialogResult Enter(ApplicationAuth auth, string password)
        {
            LocalPasswordDialog dialog = Show(auth);
            Type(dialog, password);
            return dialog.DialogResult;
        }
    }
}
