/*
 * Runs a Windows Forms tool that registers or removes a cloud license entitlement on this PC for a
 * desktop CAD application. The constructor and Form1_Load gate startup: the tool stops at an
 * expiry moment, on a license-server INI the user declines to delete, on an existing standalone
 * registration, on a running application window and on a missing base configuration template. An
 * entitlement ID, found in the registry or typed into textEID, is sent with Basic authentication
 * to a REST endpoint whose base URL is in the hidden textURL, and the reply fills the customer and
 * product-key fields. Activation checks the entitlement again, writes a configuration XML from the
 * template and stores the ID under each version registry key that exists. Revocation clears those
 * values and deletes the copied files.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Linq;
using System.Security.Cryptography;



using RestSharp;
using RestSharp.Authenticators;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ConnectEMS
{
    public partial class Form1 : Form
    {
        #region 二重起動防止
        /// <summary>
        /// Win32 FindWindow returns a non-zero handle when a top-level window with the given class
        /// exists; existSpirit passes null for the title, so any title matches.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Form1_Load, btnRegist_Click and btnDelete_Click call this first and return when it
        /// yields true, because Application.Exit only asks the message loop to end and control
        /// still comes back to the caller.
        /// </summary>
        private bool existSpirit()
        {
            // The CAD application is detected by its main window class name. The license operation
            // is abandoned while such a window exists: true tells the caller to return at once.
            if (FindWindow("MD05LTMainClass", null) != System.IntPtr.Zero)
            {
                MessageBox.Show("M-Draf LT が起動しているため、ライセンス操作を中止しました。\n" +
                                "M-Draf LT を終了し、再度ライセンス操作を行って下さい。", "ライセンスメンテナンスツール",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                         System.Windows.Forms.MessageBoxIcon.Warning);
                Application.Exit();   // 終了
                return true;
            }
            return false;
        }
        #endregion

        // カスタマＩＤ
        string CustomerName = String.Empty;

        // ＡＰＩアクセスキー
        protected string sessionId = String.Empty;

        public Form1()
        {
            InitializeComponent();
            // textURL is hidden, so the EMS_URL environment variable is the only way to send the
            // REST calls to another base URL; when it is unset, ?? keeps the designer default.
            // This must follow InitializeComponent, which creates textURL.
            textURL.Text = Environment.GetEnvironmentVariable("EMS_URL") ?? textURL.Text;

            // Clone機能期限切れの確認
            DateTime dtNow = DateTime.Now;
            // Any local time strictly after this fixed moment shows the warning dialog and then
            // ends the process.
            DateTime dt = new DateTime(2026, 12, 31, 23, 59, 59);
            if (dtNow > dt)
            {
                LMTScl.Form2 frmWarning = new LMTScl.Form2();
                frmWarning.ShowDialog();
                // Environment.Exit ends the process at once, so none of the later checks in the
                // constructor run and the form is never shown.
                Environment.Exit(0);
            }


            // ライセンスサーバ情報が登録されているか確認
            String configFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                                    "\\Sybelix\\MDrafLT\\CONTACT_SERVER.INI";
            // A license-server INI in the shared application-data folder blocks cloud
            // registration: OK deletes it and startup goes on, while Cancel ends the process.
            if (File.Exists(configFilePath))
            {
                if (MessageBox.Show("このPCにはライセンスサーバの情報が登録されています。\n" +
                        "スタンドアロン版またはクラウド版ライセンスの登録を行う前に\n" +
                        "ライセンスサーバ情報を削除しますがよろしいですか？\n" +
                        "削除しない場合、スタンドアロン版およびクラウド版ライセンス\nの登録は行えません。",
                            "ライセンスメンテナンスツール", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    File.Delete(configFilePath);
                }
                else
                {
                    Environment.Exit(0);
                }
            }

            // スタンドアロンライセンスが登録されているか確認
            String CEID = "";

            String vkey1 = @"Software\Sybelix\MDrafLT\2026\General";
            // The key is opened read-only, and this reads the EID value, not the CEID value that
            // chkOneVersionLicense reads and registOneVersionLicense writes. A non-empty EID ends
            // the process, while a missing key or an empty or missing value lets startup continue.
            RegistryKey regkey_lt1 = Registry.LocalMachine.OpenSubKey(vkey1, false);
            if (regkey_lt1 != null)
            {
                CEID = (String)regkey_lt1.GetValue("EID");
                if (CEID != null && CEID.Length > 0)
                {
                    MessageBox.Show("スタンドアロンライセンスで既に登録が行われています。\n\nスタンドアロンライセンス管理ツールでライセンス解除を行った後、\nクラウドライセンスの登録を行ってください。",
                    "クラウドライセンスメンテナンスツール", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Environment.Exit(0);
                }
            }

        }






        /// <summary>
        /// テキストメッセージの画面更新
        /// </summary>
        /// <param name="testname"></param>
        /// <param name="message"></param>
        private void updateTextMessage(string testname, string message)
        {
            // Writes a banner block, set off by blank lines, into textBox1; the designer hides
            // that box, so the text is not seen unless Visible is changed.
            textBox1.AppendText(Environment.NewLine);
            textBox1.AppendText(Environment.NewLine);
            //テスト名
            textBox1.AppendText("********~~Test: " + testname + "~~********");
            textBox1.AppendText(Environment.NewLine);
            // 詳細メッセージ
            textBox1.AppendText(message);
            textBox1.AppendText(Environment.NewLine);
            textBox1.AppendText("************************************************");
            textBox1.AppendText(Environment.NewLine);
        }

        // ログ出力用にEIDを伏せ字にする
        private static string maskEID(string eid)
        {
            // Null, and IDs of four characters or fewer, all become four asterisks, so neither the
            // value nor its length reaches the log. A longer ID keeps only its last four
            // characters: "ABCDEF1234" (10 characters) becomes six asterisks followed by "1234".
            if (string.IsNullOrEmpty(eid) || eid.Length <= 4) return "****";
            return new string('*', eid.Length - 4) + eid.Substring(eid.Length - 4);
        }

        /// <summary>
        /// Reads the file licenseREG from the folder named by the key's ExecPath value, decoding it
        /// as Shift_JIS, and on success writes the ID into eid. A missing file returns false and
        /// leaves eid unchanged.
        /// </summary>
        private bool getEIDfromLicenseReg(ref string eid, RegistryKey regkey)
        {
            Encoding _sjisEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
            String LicenceInfoFileName = (String)regkey.GetValue("ExecPath") + "\\licenseREG";
            if (!System.IO.File.Exists(LicenceInfoFileName)) return false;
            System.IO.StreamReader sr = new System.IO.StreamReader(LicenceInfoFileName, _sjisEncoding);
            string sLine = sr.ReadLine();
            // The first line must be "CEID=" followed by at least one character. For "CEID=X123",
            // eid becomes "X123". An empty file or a bare "CEID=" returns false and leaves eid
            // unchanged.
            if (sLine == null || sLine.Length <= "CEID=".Length)
            {
                sr.Close();
                return false;
            }
            eid = sLine.Substring("CEID=".Length, sLine.Length - "CEID=".Length);

            sr.Close();
            return true;
        }

        /// <summary>
        /// Reads the CEID value under one version's General key and offers it as the entitlement
        /// ID, but only when the server does not report it as a network license and textEID is
        /// still empty. Setting textEID.Text raises textEID_TextChanged, which sends its own
        /// request when the ID has 36 characters.
        /// </summary>
        private void chkOneVersionLicense(String version)
        {

            String CEID = "";

            String vkey1 = @"Software\Sybelix\MDrafLT\" + version + "\\General";
            RegistryKey regkey_lt1 = Registry.LocalMachine.OpenSubKey(vkey1, false);
            if (regkey_lt1 != null)
            {
                CEID = (String)regkey_lt1.GetValue("CEID");
                if (CEID != null && CEID.Length > 0)
                {
                    // CheckNetworkLicense also returns false on any error and when no LICENSE_TYPE
                    // attribute is found, so an unreachable server still lets the stored ID
                    // through.
                    if (!CheckNetworkLicense(CEID))
                    {
                        if (textEID.Text.Length == 0)
                            textEID.Text = CEID;
                    }
                }
                regkey_lt1.Close();
            }

        }

        // 登録済バージョンのCEID検索
        private void chkVersionLicense()
        {
            // Both buttons start disabled and are enabled together only if one of the version keys
            // supplied an ID. Versions are checked oldest first and an ID is only written into an
            // empty box, so the oldest qualifying version wins.
            btnActivate.Enabled = false;
            btnRevoke.Enabled = false;
            chkOneVersionLicense("2024");
            chkOneVersionLicense("2025");
            chkOneVersionLicense("2026");
            if (textEID.Text.Length > 0)
            {
                btnActivate.Enabled = true;
                btnRevoke.Enabled = true;
            }
        }


        // ライセンスファイル有無チェック
        private int CheckStatus()
        {
            int lic = 0;    //0:クラウド    1:オンプレミス
            // The mode depends only on whether the base configuration template sits in the
            // executable's folder: present gives cloud (0), absent gives on-premise (1).
            // createLicenseFile later loads this same template, so this check at load also guards
            // that call.
            System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath);
            int cnt = d.GetFiles("sntlcloudp_configuration_jalmevan_base.xml", System.IO.SearchOption.TopDirectoryOnly).Length;
            // ベース設定ファイルがある場合はクラウド設定
            if (cnt != 0)
            {
                lic = 0;        //クラウド設定
                toolStripStatusLabel1.Text = "Cloud Serverd - Leased Mode";
            }
            else
            {
                lic = 1;        //オンプレミス設定
                toolStripStatusLabel1.Text = "On-Premise Mode";
            }
            return (lic);
        }



        /// <summary>
        /// EMSサーバーにライセンス認証を要求しネットワーク用ならばtrueを返す。
        /// それ以外は false
        /// </summary>
        /// <param name="eid"></param>
        /// <returns></returns>
        private bool CheckNetworkLicense(string eid)
        {
            // Basic認証キー
            String key_Id = "eId";              // Basic認証ユーザID：使用方法はEMSの開発ガイや運用マニュアルなどを参照
            // The entitlement ID is both the last path segment and the Basic password, with the
            // fixed user name "eId"; for an ID X the request is GET entitlements/eId=X, relative
            // to the base URL in textURL.
            String key_Parameter = eid;         // Basic認証パスワード：使用方法はEMSの開発ガイドや運用マニュアルなどを参照

            RestClient client;
            RestRequest request;
            RestResponse response;
            RestClientOptions options;


            options = new RestClientOptions(textURL.Text)
            {
                Authenticator = new HttpBasicAuthenticator(key_Id, key_Parameter)
            };
            client = new RestClient(options);

            request = new RestRequest("entitlements/eId=" + eid, Method.Get);
            request.AddHeader("Accept", "application/json");

            try
            {
                // レスポンスの取得
                response = client.Execute(request);


                // Any exception, such as a reply that is not JSON or lacks a member on the walked
                // path, goes to the catch block, and the method then returns false.
                dynamic jo = JObject.Parse(response.Content);


                // Walks every product key, feature and attribute. The first LICENSE_TYPE attribute
                // with value "1" returns false and the first with "0" returns true; other values
                // keep the search going, and when it runs out the method falls through to return
                // false.
                foreach (var productKey in jo.entitlement.productKeys.productKey)
                {
                    foreach (var itemFeature in productKey.item.itemProduct.itemProductFeatures.itemProductFeature)
                    {
                        foreach (var attribute in itemFeature.itemFeatureLicenseModel.attributes.attribute)
                        {
                            if (attribute.name == "LICENSE_TYPE")
                            {
                                if (attribute.value == "1")
                                {
                                    return (false);
                                }
                                if (attribute.value == "0")
                                {
                                    return(true);
                                }
                            }
                        }
                    }
                }
               
            }
            catch (Exception ex)
            {
                // エラーログファイル作成
                DateTime timestamp = DateTime.Now;
                String fp = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Sybelix\Lt_License_Log";
                DirectoryInfo di = new DirectoryInfo(fp);
                if (di.Exists == false) di.Create();

                // The file name is stamped to the second, so failures in the same second append to
                // one file while later ones start a new file; the EID is masked before it is
                // written.
                String logFileName = fp + @"\License_Error_Cld_" + timestamp.ToString("yyyyMMddHHmmss") + ".log";
                System.IO.File.AppendAllText(logFileName, timestamp.ToString("yyyy/MM/dd HH:mm:ss EID：") + maskEID(eid) + Environment.NewLine);
                System.IO.File.AppendAllText(logFileName, timestamp.ToString("yyyy/MM/dd HH:mm:ss 'ErrorMessage：'") + ex.Message + Environment.NewLine);
                Console.WriteLine("{0} ", ex.Message);
            }
            return (false);
        }



        // ライセンス認証
        private void Form1_Load(object sender, EventArgs e)
        {
            // The running-application check and the mode check come first so that either can end
            // the tool before chkVersionLicense sends any request to the server.
            if (existSpirit()) return;

            if (CheckStatus() == 1)
            {
                MessageBox.Show("本プログラムはクラウドライセンス用（LMTScl.exe）です。\n"
                              + "ご購入されたライセンス用のプログラムをお使いください。",
                "ライセンスメンテナンスツール",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
                Close();    // 終了
                // The return keeps the rest of the setup from running against a form that is
                // closing.
                return;
            }

            chkVersionLicense();

            textComputerName.Text = Environment.MachineName;
            // EIDの入力開始位置 
            if (textEID.Text.Length == 0)
            {
                textEID.Select();
            }
            else
            {

                // Focus goes to the ID box when no stored ID was found, otherwise to the Activate
                // button.
                btnActivate.Select();
            }

        }

        // ライセンスファイル作成
        private void createLicenseFile()
        {
            // Fills the template from the current text boxes and saves the result under a
            // different file name, which leaves the template unchanged for the next run. Each loop
            // stops after its first match, so only the first Customer, the first ProductKey found
            // under any Customer and the first FingerprintFriendlyName change; if one is absent
            // nothing is set there, but the file is still saved.
            XElement xmldata = XElement.Load(System.Windows.Forms.Application.StartupPath + @"\sntlcloudp_configuration_jalmevan_base.xml");
            foreach (XElement item in from customer in xmldata.Elements("CustomerList").Elements("Customer")
                                      select customer)
            {
                item.SetAttributeValue("id", textCustomerName.Text);
                break;
            }
            foreach (XElement item in from customer in xmldata.Elements("CustomerList").Elements("Customer").Elements("ProductKeys").Elements("ProductKey")
                                      select customer)
            {
                item.SetAttributeValue("pkid", textProductKey.Text);
                item.SetAttributeValue("productvariant", "");
                item.SetAttributeValue("productquantity", "1");
                break;
            }
            foreach (XElement item in from customer in xmldata.Elements("FingerprintFriendlyName")
                                      select customer)
            {
                item.SetAttributeValue("value", textComputerName.Text);
                break;
            }
            xmldata.Save(System.Windows.Forms.Application.StartupPath + @"\sntlcloudp_configuration_jalmevan.xml");
        }
        // レジストリとライセンスファイル更新
        private void registOneVersionLicense(String version)
        {
            String vkey = @"Software\Sybelix\MDrafLT\" + version + "\\General";
            // Opening for write needs write access to HKLM; a version whose key is missing is
            // skipped. CEID takes the text in textEID and Customer takes the name stored by
            // textEID_TextChanged.
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(vkey, true);
            if (regkey != null)
            {
                regkey.SetValue("CEID", textEID.Text, RegistryValueKind.String);
                regkey.SetValue("Customer", this.CustomerName, RegistryValueKind.String);

                String ExecPath = (String)regkey.GetValue("ExecPath");
                regkey.Close();

                String destFile = Application.StartupPath + "\\sntlcloudp_configuration_jalmevan.xml";
                String licFile = ExecPath + "\\sntlcloudp_configuration_jalmevan.xml";
                // The paths are compared case-insensitively because, when ExecPath is the startup
                // folder, copying the file onto itself would fail.
                if (destFile.ToUpper() != licFile.ToUpper())
                {
                    File.Copy(destFile, licFile, true);
                }

            }

        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            if (existSpirit()) return;
            // Basic認証キー
            String key_Id = "eId";              // Basic認証ユーザID：使用方法はEMSの開発ガイや運用マニュアルなどを参照
            // The ID is read from textEID again, so registration uses what the box holds now, not
            // what chkVersionLicense found.
            String key_Parameter = textEID.Text;      // Basic認証パスワード：使用方法はEMSの開発ガイドや運用マニュアルなどを参照

            RestClient client;
            RestRequest request;
            RestResponse response;
            RestClientOptions options;


            options = new RestClientOptions(textURL.Text)
            {
                Authenticator = new HttpBasicAuthenticator(key_Id, key_Parameter)
            };
            client = new RestClient(options);

            request = new RestRequest("entitlements/eId=" + textEID.Text, Method.Get);
            request.AddHeader("Accept", "application/json");

            try
            {
                // レスポンスの取得
                response = client.Execute(request);


                dynamic jo = JObject.Parse(response.Content);

                bool isTarget = false;

                // For each feature, the first LICENSE_TYPE attribute ends the attribute loop
                // whatever its value, and "0", a network license, closes the tool. Then each
                // feature name is tested: an 8-character name with the standalone prefix closes
                // the tool, and the cloud feature name sets isTarget, which breaks out of all
                // three loops.
                foreach (var pk in jo.entitlement.productKeys.productKey)
                {
                    string pkId = pk.pkId;
                    string id = pk.id;

                    foreach (var itemFeature in pk.item.itemProduct.itemProductFeatures.itemProductFeature)
                    {
                        foreach (var attribute in itemFeature.itemFeatureLicenseModel.attributes.attribute)
                        {
                            if (attribute.name == "LICENSE_TYPE")
                            {
                                if (attribute.value == "0")
                                {
                                    MessageBox.Show("御購入されたライセンスはネットワーク用です。\n"
                                                  + "本プログラムはクラウドライセンス用（LMTScl.exe）です。\n"
                                                  + "ネットワークライセンス用のプログラム（LMTNet.exe）をお使いください。",
                                    "ライセンスメンテナンスツール",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                                    Close();    // 終了
                                    return;
                                }
                                break;
                            }
                        }

                        foreach (var feature in itemFeature.feature.nameVersion)
                        {
                            string featureName = feature.Value;
                            // The cloud feature name has nine characters, so this eight-character
                            // test never matches it, even though both share the same prefix.
                            if (featureName.Length == 8 && featureName.Substring(0, 6) == "MDLT20")
                            {
                                MessageBox.Show("御購入されたライセンスはスタンドアロンライセンス用です。\n"
                                              + "本プログラムはクラウドライセンス用（LMTScl.exe）です。\n"
                                              + "スタンドアロンライセンス用のプログラム（LMTStd.exe）をお使いください。",
                                "ライセンスメンテナンスツール",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                                Close();    // 終了
                                return;
                            }
                            if (feature.Value == "MDLT2026C")
                            {
                                isTarget = true;
                                break;
                            }
                        }
                        if (isTarget) break;
                    }
                    if (isTarget) break;
                }

                // This branch is reached only when no feature on any product key carried the cloud
                // name, or when the reply had no product keys.
                if (!isTarget)
                {
                    // 該当なし エラー終了
                    MessageBox.Show("御購入されたライセンスはM-Draf LT 2026用ではありません。\n"
                                  + "ライセンスをご確認ください。",
                                    "ライセンスメンテナンスツール",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    Close();    // 終了
                    return;
                }

                foreach (var pk in jo.entitlement.productKeys.productKey)
                {
                    foreach (var attribute in pk.activationAttributes.activationAttribute)
                    {
                        if (attribute.name == "CLIENT_1_CRITERIA")
                        {
                            string criteria = attribute.value;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーログファイル作成
                DateTime timestamp = DateTime.Now;
                String fp = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Sybelix\Lt_License_Log";
                DirectoryInfo di = new DirectoryInfo(fp);
                if (di.Exists == false) di.Create();

                String logFileName = fp + @"\License_Error_Cld_" + timestamp.ToString("yyyyMMddHHmmss") + ".log";
                System.IO.File.AppendAllText(logFileName, timestamp.ToString("yyyy/MM/dd HH:mm:ss EID：") + maskEID(textEID.Text) + Environment.NewLine);
                System.IO.File.AppendAllText(logFileName, timestamp.ToString("yyyy/MM/dd HH:mm:ss 'ErrorMessage：'") + ex.Message + Environment.NewLine);
                Console.WriteLine("{0} ", ex.Message);

                // Unlike the rejections above, a failed lookup keeps the form open and returns
                // before any file or registry write below.
                MessageBox.Show("EMSサーバーでライセンスを確認できなかったため、登録を中止しました。\n" +
                                "ネットワーク環境およびEntitlement IDをご確認ください。",
                                "ライセンスメンテナンスツール",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // Writing starts only after validation passed. The XML is generated first because
            // registOneVersionLicense copies that generated file into each version's ExecPath.
            createLicenseFile();
            registOneVersionLicense("2024");
            registOneVersionLicense("2025");
            registOneVersionLicense("2026");

            updateTextMessage("Regist Fingerprint", "Complete Activation!");

            // 認証完了メッセージ
            MessageBox.Show("クラウドライセンスの登録を終了しました。", "ライセンスメンテナンスツール",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            Close();    // 終了
        }


        // レジストリとライセンスファイル更新(ライセンスを解除)
        private void unregistOneVersionLicense(String version)
        {
            String vkey = @"Software\Sybelix\MDrafLT\" + version + "\\General";
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(vkey, true);
            if (regkey != null)
            {
                // Values are set to empty strings, not deleted; chkOneVersionLicense treats an
                // empty CEID as unregistered.
                regkey.SetValue("CEID", "", RegistryValueKind.String);
                regkey.SetValue("Customer", "", RegistryValueKind.String);

                String ExecPath = (String)regkey.GetValue("ExecPath");
                regkey.Close();
                // File.Delete does not throw when the file is absent, so removal can be repeated
                // after an earlier partial run.
                File.Delete(ExecPath + "\\sntlcloudp_configuration_jalmevan.xml");
                File.Delete(ExecPath + "\\lservrc");
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (existSpirit()) return;

            // Besides the window-class check in existSpirit, revocation also stops while a process
            // with either of these names is running.
            if (Process.GetProcessesByName("MDrafLt64").Length != 0 ||
                Process.GetProcessesByName("MDrafLt").Length != 0)
            {

                MessageBox.Show("M-Draf LT が起動中のため、ライセンス解除ができません。",
                                "ライセンスメンテナンスツール",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // Each version is cleared on its own; a missing key for one version does not stop the
            // others.
            unregistOneVersionLicense("2024");
            unregistOneVersionLicense("2025");
            unregistOneVersionLicense("2026");

            // 認証完了メッセージ
            MessageBox.Show("ライセンスの解除を終了しました。本プログラムを終了します。",
                            "ライセンスメンテナンスツール",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            Close();    // 終了
        }


        // EID変更時
        private async void textEID_TextChanged(object sender, EventArgs e)
        {
            // The lookup runs only when the box holds exactly 36 characters; at 35, or after a
            // character is deleted, the customer field is cleared and Activate is disabled. Each
            // time the text reaches 36 characters a separate request starts, and whichever reply
            // finishes last sets the fields.
            if (textEID.Text.Length == 36)
            {
                String key_Id = "eId";              // Basic認証ユーザID：使用方法はEMSの開発ガイや運用マニュアルなどを参照
                String key_Parameter = textEID.Text;      // Basic認証パスワード：使用方法はEMSの開発ガイドや運用マニュアルなどを参照

                RestClient client;
                RestRequest request;
                RestResponse response;
                RestClientOptions options;


                options = new RestClientOptions(textURL.Text)
                {
                    Authenticator = new HttpBasicAuthenticator(key_Id, key_Parameter)
                };
                client = new RestClient(options);

                request = new RestRequest("entitlements/eId=" + textEID.Text, Method.Get);
                request.AddHeader("Accept", "application/json");
                try
                {
                    // レスポンスの取得
                    response = await client.ExecuteAsync(request);


                    dynamic jo = JObject.Parse(response.Content);

                    // カスタマIDを取得
                    textCustomerName.Text = jo.entitlement.customer.identifier;
                    // CustomerName feeds registOneVersionLicense, and the first product key's pkId
                    // feeds createLicenseFile through textProductKey. An entitlement without
                    // product keys throws at that index and goes to the catch block.
                    this.CustomerName = jo.entitlement.customer.name;

                    // プロダクトキーを取得
                    textProductKey.Text = jo.entitlement.productKeys.productKey[0].pkId;
                }
                catch (Exception ex)
                {
                    // エラーログファイル作成
                    DateTime timestamp = DateTime.Now;
                    String fp = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Sybelix\Lt_License_Log";
                    DirectoryInfo di = new DirectoryInfo(fp);
                    if (di.Exists == false) di.Create();

                    String logFileName = fp + @"\License_Error_Cld_" + timestamp.ToString("yyyyMMddHHmmss") + ".log";
                    System.IO.File.AppendAllText(logFileName, timestamp.ToString("yyyy/MM/dd HH:mm:ss EID：") + maskEID(textEID.Text) + Environment.NewLine);
                    System.IO.File.AppendAllText(logFileName, timestamp.ToString("yyyy/MM/dd HH:mm:ss 'ErrorMessage：'") + ex.Message + Environment.NewLine);

                    MessageBox.Show("EMSサーバーに接続できません。ネットワーク環境をご確認ください。\n" +
                                    "本プログラムを終了します。",
                                    "ライセンスメンテナンスツール",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // This handler returns here without enabling Activate.
                    return;
                }

                btnActivate.Enabled = true;
            }
            else
            {
                textCustomerName.Text = "";
                btnActivate.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the form without touching the registry or any file.
            Close();    // 終了
        }

    }
}
