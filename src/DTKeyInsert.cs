/*
 * Shows a license entry dialog that checks a typed unlock code. Before the caller shows the form,
 * it sets DtToolName, DtAnforderungsKey and InputtedKey, the expected code. On load, the form
 * copies the first two into its fields. The Lizenzieren button compares the typed code with
 * InputtedKey. After the form closes, the caller reads CodeIsOk.
 */
using System;
using System.Windows.Forms;

namespace DT_StandAloneLizensierung
{
    public partial class DTKeyInsert : Form
    {
        String _InputtedKey;
        String _DtAnforderungsKey;
        String _DtToolName;
        Boolean _CodeIsOk;

        public Boolean CodeIsOk
        {
            get { return _CodeIsOk; }
            set { _CodeIsOk = value; }
        }

        public String InputtedKey
        {
            get { return _InputtedKey; }
            set { _InputtedKey = value; }
        }

        public String DtAnforderungsKey
        {
            get { return _DtAnforderungsKey; }
            set { _DtAnforderungsKey = value; }
        }

        public String DtToolName
        {
            get { return _DtToolName; }
            set { _DtToolName = value; }
        }

        public DTKeyInsert()
        {
            InitializeComponent();


            // Closing the window by its title bar skips both buttons, so the result stays false
            // unless a valid code was entered.
            _CodeIsOk = false;
        }

        private void DTKeyInsert_Load(object sender, EventArgs e)
        {
            // Only an empty name ends in the error path; a null name never set still passes and
            // leaves the fields blank.
            if (_DtToolName != "")
            {
                txt_Anforderungskey.Text = _DtAnforderungsKey;
                txt_Programmname.Text = _DtToolName;

                txt_Programmname.ReadOnly = true;

            }
            else
            {
                MessageBox.Show("Fehler in der Anwendung!", "D-Tools");
                Close();
            }
        }

        private void cmd_Generate_Click(object sender, EventArgs e)
        {
            // Both parts must hold. An empty entry is refused even when InputtedKey is "", and
            // "ABC" passes only when InputtedKey is exactly "ABC", case included.
            if ((txt_GenerateKey.Text.ToString() != "" & (txt_GenerateKey.Text.ToString() == _InputtedKey)))
            {
                _CodeIsOk = true;

                Close();
            }
            else
            {
                // The form stays open so the user can try again.
                MessageBox.Show("Bitte geben Sie den korrekten Freischaltcode ein!", "D-Tools");
            }
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            _CodeIsOk = false;
            Close();
        }

        private void llb_cod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String target = "http://www.vendor-site.example";
            // Passing a URL to Process.Start opens it in the system's default handler.
            System.Diagnostics.Process.Start(target);
        }

        private void llb_dtLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String target = "http://www.product-site.example";
            System.Diagnostics.Process.Start(target);
        }

        private void img_dtlogo_Click(object sender, EventArgs e)
        {
            String target = "http://www.product-site.example";
            System.Diagnostics.Process.Start(target);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            String target = "http://www.vendor-site.example";
            System.Diagnostics.Process.Start(target);
        }
    }
}
