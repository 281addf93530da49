/*
 * Expiry warning dialog (有効期限切れ) whose only handler, the OK button's click, closes the window.
 */
using System;
using System.Windows.Forms;

namespace LMTScl
{
    /// <summary>
    /// 有効期限切れの警告
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();    // 終了
        }
    }
}
