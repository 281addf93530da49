using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ConnectEMS;
using Ems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ConnectEMSTests : IDisposable
    {
        const string Url = "http://127.0.0.1:18081/ems/api/v5/";
        /// <summary>
        /// Initialised with the other statics the first time the constructor reads Template, so the
        /// server and EMS_URL are in place before any test opens a form.
        /// </summary>
        static readonly EntitlementServer Ems = StartEms();
        // Under a test host the program's folder is the host's, so the template is put there.
        static readonly string Template = Path.Combine(Application.StartupPath, "sntlcloudp_configuration_jalmevan_base.xml");
        /// <summary>
        /// This is the configuration the program writes on 登録. Tests check that it is absent after
        /// refusals, and Dispose deletes it.
        /// </summary>
        static readonly string Written = Path.Combine(Application.StartupPath, "sntlcloudp_configuration_jalmevan.xml");
        static readonly string LogFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Sybelix", "Lt_License_Log");

        static EntitlementServer StartEms()
        {
            EntitlementServer server = new EntitlementServer(Url);
            server.Start();
            // Set for the whole test process, so it also reaches programs started by Exe, which
            // inherit the environment.
            Environment.SetEnvironmentVariable("EMS_URL", Url);
            return server;
        }

        /// <summary>
        /// Set one second before construction, which gives Logs a margin so that a log written at
        /// the very start of a test is not missed.
        /// </summary>
        readonly DateTime started = DateTime.Now.AddSeconds(-1);

        public ConnectEMSTests()
        {
            // Overwrites any copy left behind. The source sits in the test output folder and the
            // copy goes beside the program.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sntlcloudp_configuration_jalmevan_base.xml"), Template, true);
        }

        public void Dispose()
        {
            // File.Delete does nothing for a file that is already gone, so tests that never wrote
            // the configuration do not fail here.
            File.Delete(Template);
            File.Delete(Written);
            Machine.Uninstall();
            foreach (FileInfo log in Logs()) log.Delete();
        }

        /// <summary>The error logs the program wrote since this test started.</summary>
        IEnumerable<FileInfo> Logs()
        {
            // A missing folder gives an empty sequence instead of an exception. The time filter
            // keeps logs from earlier tests out of both the checks and the deletion.
            return Directory.Exists(LogFolder) ? new DirectoryInfo(LogFolder).GetFiles("License_Error_Cld_*.log").Where(f => f.LastWriteTime >= started) : new FileInfo[0];
        }

        /// <summary>An entitlement bought and recorded in the EMS; returns its id.</summary>
        static string Paid(string licenseType, string feature)
        {
            // A fresh GUID per call keeps entitlements made by other tests, which stay on the
            // shared server, out of each lookup.
            string eid = Guid.NewGuid().ToString();
            // The JSON is built by concatenation, so licenseType and feature must not contain
            // quotes or backslashes. It carries customer CUST-0001, named Test Customer, and
            // product key PK-0001, which the form tests read back.
            Ems.Add(eid, "{\"entitlement\":{\"customer\":{\"identifier\":\"CUST-0001\",\"name\":\"Test Customer\"},"
                + "\"productKeys\":{\"productKey\":[{\"pkId\":\"PK-0001\",\"id\":\"1\",\"item\":{\"itemProduct\":{\"itemProductFeatures\":{\"itemProductFeature\":[{"
                + "\"itemFeatureLicenseModel\":{\"attributes\":{\"attribute\":[{\"name\":\"LICENSE_TYPE\",\"value\":\"" + licenseType + "\"}]}},"
                + "\"feature\":{\"nameVersion\":{\"name\":\"" + feature + "\",\"version\":\"\"}}}]}}},"
                + "\"activationAttributes\":{\"activationAttribute\":[{\"name\":\"CLIENT_1_CRITERIA\",\"value\":\"4\"}]}}]}}}");
            return eid;
        }

        static Form1 Open()
        {
            Form1 form = new Form1();
            // Show raises Load, so the form's load-time checks have already run when Open returns.
            form.Show();
            return form;
        }

        static TextBox Text(Form1 form, string name) { return Ui.Field<TextBox>(form, name); }
        static Button Button(Form1 form, string name) { return Ui.Field<Button>(form, name); }

        /// <summary>Types an id and waits for the EMS lookup to enable 登録.</summary>
        static Form1 OpenWithTyped(string eid)
        {
            Form1 form = Open();
            Text(form, "textEID").Text = eid;
            Assert.True(Ui.PumpUntil(() => Button(form, "btnActivate").Enabled));
            return form;
        }

        [Fact]
        public void LoadsInCloudModeAndShowsComputerName()
        {
            using (Form1 form = Open())
            {
                // With nothing installed, the EID field is open for typing and 登録 stays disabled.
                Assert.Equal(Environment.MachineName, Text(form, "textComputerName").Text);
                Assert.True(Text(form, "textEID").Enabled);
                Assert.False(Button(form, "btnActivate").Enabled);
            }
        }

        [Fact]
        public void WithoutTemplateShowsOnPremiseMessageAndCloses()
        {
            // Removes the copy the constructor made, so the form finds no template at load.
            File.Delete(Template);
            Form1 form = null;
            List<string> seen = Ui.Answering(DialogResult.OK, s => form = Open());
            Assert.Contains("クラウドライセンス用（LMTScl.exe）", Assert.Single(seen));
            // The form is disposed after the message without the test closing it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CadWindowGivesWarningAndStopsTheOperation()
        {
            // A standalone 2026 licence is installed first, so the final check shows that neither
            // refused operation touched it.
            string eid = Paid("1", "MDLT2026C");
            Machine.Install("2026", eid);
            using (Machine.XWindow("MD05LTMainClass"))
            {
                Form1 loaded = null;
                List<string> seen = Ui.Answering(DialogResult.OK, s => loaded = Open());
                Assert.StartsWith("M-Draf LT が起動しているため、ライセンス操作を中止しました。", Assert.Single(seen));
                // Load stopped before filling the field with the installed id, which
                // RegisteredVersionFillsFirstNonNetworkId shows it would otherwise do.
                Assert.Equal("", Text(loaded, "textEID").Text);
                loaded.Dispose();
                // Takes the quit that Application.Exit posted, which would end the next message box.
                Application.DoEvents();
            }
            // Opened before the second XWindow scope, so load succeeds and only the 解除 click meets
            // the check.
            using (Form1 form = Open())
            {
                List<string> seen;
                using (Machine.XWindow("MD05LTMainClass"))
                    seen = Ui.Answering(DialogResult.OK, s => Button(form, "btnRevoke").PerformClick());
                Assert.StartsWith("M-Draf LT が起動しているため、ライセンス操作を中止しました。", Assert.Single(seen));
            }
            Assert.Equal(eid, Machine.Value("2026", "CEID"));
        }

        [Fact]
        public void RegisteredVersionFillsFirstNonNetworkId()
        {
            // The 2024 entry gets a network-type entitlement (LICENSE_TYPE 0), so the field must
            // pass over it and show the 2026 standalone id.
            Machine.Install("2024", Paid("0", "MDLT2026C"));
            string standalone = Paid("1", "MDLT2026C");
            Machine.Install("2026", standalone);
            using (Form1 form = Open())
            {
                Assert.Equal(standalone, Text(form, "textEID").Text);
                // Both buttons are enabled at load, without any typing, because an id was filled
                // in.
                Assert.True(Button(form, "btnActivate").Enabled);
                Assert.True(Button(form, "btnRevoke").Enabled);
            }
        }

        [Fact]
        public void TypedPaidIdFillsCustomerAndOtherLengthClears()
        {
            using (Form1 form = OpenWithTyped(Paid("1", "MDLT2026C")))
            {
                // These values come from the customer and productKeys parts of the JSON that Paid
                // stored.
                Assert.Equal("CUST-0001", Text(form, "textCustomerName").Text);
                Assert.Equal("PK-0001", Text(form, "textProductKey").Text);

                // This id is 35 characters, one short of a 36-character GUID string. The fields
                // clear and 登録 disables at once, with no wait.
                Text(form, "textEID").Text = new string('A', 35);
                Assert.Equal("", Text(form, "textCustomerName").Text);
                Assert.False(Button(form, "btnActivate").Enabled);
            }
        }

        [Fact]
        public void TypedUnpaidIdLogsMaskedIdAndShowsMessage()
        {
            string eid = Guid.NewGuid().ToString();
            using (Form1 form = Open())
            {
                List<string> seen = Ui.Answering(DialogResult.OK, s =>
                {
                    Text(form, "textEID").Text = eid;
                    Assert.True(Ui.PumpUntil(() => s.Count > 0));
                });
                Assert.StartsWith("EMSサーバーに接続できません。", Assert.Single(seen));
                Assert.False(Button(form, "btnActivate").Enabled);
            }
            string log = string.Join("", Logs().Select(f => File.ReadAllText(f.FullName)));
            // A GUID string has 36 characters, so the log must show 32 asterisks followed by the
            // id's last 4 characters, and never the whole id.
            Assert.Contains("EID：" + new string('*', 32) + eid.Substring(32), log);
            Assert.DoesNotContain(eid, log);
            // At least one log line must start with a yyyy/MM/dd HH:mm:ss timestamp, followed by
            // ErrorMessage： and some text.
            Assert.Matches(@"(?m)^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d ErrorMessage：\S", log);
        }

        [Theory]
        [InlineData("0", "MDLT2026C", "御購入されたライセンスはネットワーク用です。")]
        [InlineData("1", "MDLT2026", "御購入されたライセンスはスタンドアロンライセンス用です。")]
        [InlineData("1", "MDLT2025C", "御購入されたライセンスはM-Draf LT 2026用ではありません。")]
        public void RegisterRefusesOtherLicences(string licenseType, string feature, string message)
        {
            // The 2026 entry is installed with no id, so a null CEID afterwards shows that the
            // refusal wrote nothing to it.
            Machine.Install("2026");
            Form1 form = OpenWithTyped(Paid(licenseType, feature));
            List<string> seen = Ui.Answering(DialogResult.OK, s => Button(form, "btnActivate").PerformClick());
            Assert.StartsWith(message, Assert.Single(seen));
            Assert.True(form.IsDisposed);
            Assert.Null(Machine.Value("2026", "CEID"));
            Assert.False(File.Exists(Written));
        }

        [Fact]
        public void RegisterWithUnpaidIdShowsEmsMessage()
        {
            string ceid = Guid.NewGuid().ToString();
            Machine.Install("2026", ceid);
            List<string> seen = Ui.Answering(DialogResult.OK, s =>
            {
                using (Form1 form = Open())
                {
                    // Load already produces a message for the unknown CEID, and that message is
                    // awaited before 登録 is clicked.
                    Assert.True(Ui.PumpUntil(() => s.Count > 0));
                    Button(form, "btnActivate").PerformClick();
                }
            });
            // Last, not Single, because the load-time message comes first.
            Assert.StartsWith("EMSサーバーでライセンスを確認できなかったため、登録を中止しました。", seen.Last());
            Assert.False(File.Exists(Written));
            // At load the CEID is checked before it fills the field, and its failure names it too.
            IEnumerable<string> eidLines = Logs().SelectMany(f => File.ReadAllLines(f.FullName)).Where(l => l.Contains("EID："));
            Assert.NotEmpty(eidLines);
            // Every EID line, whether from load or from 登録, must end with the masked id.
            Assert.All(eidLines, l => Assert.EndsWith("EID：" + new string('*', 32) + ceid.Substring(32), l));
        }

        [Fact]
        public void RegisterWritesLicenceFileAndEveryVersion()
        {
            // Install returns each version's program folder, and those folders are where the
            // configuration copies are compared later.
            string[] execPaths = { Machine.Install("2024"), Machine.Install("2026") };
            string eid = Paid("1", "MDLT2026C");
            Form1 form = OpenWithTyped(eid);
            List<string> seen = Ui.Answering(DialogResult.OK, s => Button(form, "btnActivate").PerformClick());

            Assert.Equal("クラウドライセンスの登録を終了しました。", Assert.Single(seen));
            Assert.True(form.IsDisposed);
            XElement xml = XElement.Load(Written);
            XElement customer = xml.Element("CustomerList").Element("Customer");
            Assert.Equal("CUST-0001", (string)customer.Attribute("id"));
            XElement key = customer.Element("ProductKeys").Element("ProductKey");
            Assert.Equal("PK-0001", (string)key.Attribute("pkid"));
            Assert.Equal("1", (string)key.Attribute("productquantity"));
            // The fingerprint's friendly name is this machine's name, the same value the form
            // shows at load.
            Assert.Equal(Environment.MachineName, (string)xml.Element("FingerprintFriendlyName").Attribute("value"));
            foreach (string version in new[] { "2024", "2026" })
            {
                // Registration writes the id and the JSON's customer name into every installed
                // version, not just 2026.
                Assert.Equal(eid, Machine.Value(version, "CEID"));
                Assert.Equal("Test Customer", Machine.Value(version, "Customer"));
            }
            foreach (string execPath in execPaths)
                Assert.Equal(File.ReadAllText(Written), File.ReadAllText(Path.Combine(execPath, "sntlcloudp_configuration_jalmevan.xml")));
        }

        [Fact]
        public void RevokeRefusedWhileCadRuns()
        {
            string eid = Paid("1", "MDLT2026C");
            Machine.Install("2026", eid);
            // Within the RunAs scope the click is refused with a message different from the
            // XWindow one, and the form stays open.
            using (Machine.RunAs("MDrafLt64"))
            using (Form1 form = Open())
            {
                List<string> seen = Ui.Answering(DialogResult.OK, s => Button(form, "btnRevoke").PerformClick());
                Assert.Equal("M-Draf LT が起動中のため、ライセンス解除ができません。", Assert.Single(seen));
                Assert.False(form.IsDisposed);
            }
            Assert.Equal(eid, Machine.Value("2026", "CEID"));
        }

        [Fact]
        public void RevokeBlanksValuesAndDeletesFiles()
        {
            string execPath = Machine.Install("2026", Paid("1", "MDLT2026C"));
            // The test writes both licence files itself so that revoke has something to delete.
            string[] files = { Path.Combine(execPath, "sntlcloudp_configuration_jalmevan.xml"), Path.Combine(execPath, "lservrc") };
            Array.ForEach(files, f => File.WriteAllText(f, "licence"));
            Form1 form = Open();
            List<string> seen = Ui.Answering(DialogResult.OK, s => Button(form, "btnRevoke").PerformClick());

            Assert.Equal("ライセンスの解除を終了しました。本プログラムを終了します。", Assert.Single(seen));
            Assert.True(form.IsDisposed);
            // Values are blanked to empty strings, not removed; a refused 登録, by contrast, leaves
            // the CEID null.
            Assert.Equal("", Machine.Value("2026", "CEID"));
            Assert.Equal("", Machine.Value("2026", "Customer"));
            Assert.DoesNotContain(files, File.Exists);
        }

        [Fact]
        public void ExitCloses()
        {
            Form1 form = Open();
            // Clicking button1 disposes the form.
            Ui.Field<Button>(form, "button1").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void StartOpensMainFormUntilCutoff()
        {
            // Runs the built ConnectEMS.exe under mono, outside this process, and finds its
            // windows with xdotool.
            Process process = Exe.Start();
            try
            {
                // The expected window depends on the clock. Up to the end of 2026 the main window
                // opens; after that, the expiry warning must be confirmed with Return and the
                // program must quit within 20 seconds.
                if (DateTime.Now <= new DateTime(2026, 12, 31, 23, 59, 59))
                    Assert.NotNull(Exe.Window("セキュリティメンテナンスツール（クラウド用）"));
                else
                {
                    Exe.Press(Exe.Window("有効期限切れ"), "Return");
                    Assert.True(process.WaitForExit(20000));
                }
            }
            finally { Exe.Stop(process); }
        }

        [Theory]
        [InlineData("Escape", true)]
        [InlineData("Return", false)]
        public void ContactServerSettingsAskBeforeDeleting(string key, bool cancel)
        {
            string ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sybelix", "MDrafLT", "CONTACT_SERVER.INI");
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sybelix");
            // created records whether the Sybelix folder already existed, so the cleanup deletes
            // that folder only if this test made it.
            bool created = !Directory.Exists(folder);
            Directory.CreateDirectory(Path.GetDirectoryName(ini));
            File.WriteAllText(ini, "SERVER=127.0.0.1");
            Process process = Exe.Start();
            try
            {
                // Window matches any new window whose title contains this text. Escape cancels the
                // question and Return confirms it.
                Exe.Press(Exe.Window("ライセンスメンテナンスツール"), key);
                if (cancel)
                    Assert.True(process.WaitForExit(20000));
                else
                    Assert.NotNull(Exe.Window("セキュリティメンテナンスツール（クラウド用）"));
                // Cancelling keeps the INI and the program exits; confirming deletes the INI and
                // the main window opens.
                Assert.Equal(cancel, File.Exists(ini));
            }
            finally
            {
                Exe.Stop(process);
                File.Delete(ini);
                if (created) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void StandaloneLicenceWarnsAndExits()
        {
            Machine.Install("2026");
            // Writes an EID value, not a CEID, straight into the 2026 key under HKLM, and Flush
            // commits it before the program starts.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Machine.Key("2026"), true))
            {
                key.SetValue("EID", "STANDALONE-EID");
                key.Flush();
            }
            Process process = Exe.Start();
            try
            {
                // The program shows this window and must exit after Return is pressed.
                Exe.Press(Exe.Window("クラウドライセンスメンテナンスツール"), "Return");
                Assert.True(process.WaitForExit(20000));
            }
            finally { Exe.Stop(process); }
        }
    }
}
