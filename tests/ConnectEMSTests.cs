using System;
using System.IO;
using System.Windows.Forms;
using ConnectEMS;
using Xunit;

namespace Tests
{
    public class ConnectEMSTests : IDisposable
    {
        // Under a test host the program's folder is the host's, so the template is put there.
        static readonly string Template = Path.Combine(Application.StartupPath, "sntlcloudp_configuration_jalmevan_base.xml");

        public ConnectEMSTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sntlcloudp_configuration_jalmevan_base.xml"), Template, true);
        }

        public void Dispose()
        {
            File.Delete(Template);
            File.Delete(Path.Combine(Application.StartupPath, "sntlcloudp_configuration_jalmevan.xml"));
        }

        [Fact]
        public void LoadsInCloudModeAndShowsComputerName()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal(Environment.MachineName, Ui.Field<TextBox>(form, "textComputerName").Text);
                Assert.True(Ui.Field<TextBox>(form, "textEID").Enabled);
            }
        }
    }
}
