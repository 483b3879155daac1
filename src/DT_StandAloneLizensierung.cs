/*
 * Lists every tool registered under HKLM\SOFTWARE\D-Tools that has a non-empty InstallPath, and
 * lets the user license a test version or start its uninstaller. LoadLics rebuilds the list and
 * the status bar counts, and the list selection drives which buttons and context-menu entries are
 * enabled, based on the current user's access rules on the tool's key. Licensing builds a request
 * key from the C: volume serial, the tool name and a seconds-based shift, then shows DTKeyInsert
 * with the expected key. If that dialog reports the code as correct, it writes LICENCEKEY,
 * LICENCETYPE and LICENCEKEY1 and reloads the list. Uninstalling runs unins000.exe from the
 * install path or, if it is missing, removes the InstallPath value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.IO;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;
using System.Management;
using System.Text.RegularExpressions;


namespace DT_StandAloneLizensierung
{
    /// <summary>
    /// Main Dialog
    /// </summary>
    public partial class DT_StandAloneLizensierung : Form
    {
        /// <summary>
        /// Root for every registry lookup in this form; all tool keys are read below
        /// SOFTWARE\D-Tools of this hive.
        /// </summary>
        RegistryKey _HKLM = Registry.LocalMachine;

        #region Kontruktor
        //CTOR
        public DT_StandAloneLizensierung()
        {
            InitializeComponent();
            // Attaching the menu to the list makes it open on right-click there, which raises
            // contextMenuStrip1_Opening for the current selection.
            lst_Lizenzen.ContextMenuStrip = contextMenuStrip1;
            // Must follow InitializeComponent, because LoadLics fills lst_Lizenzen and the status
            // labels created there.
            LoadLics();
        }
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Lädt die Registrykey's in die Lizenz-List
        /// </summary>
        private void LoadLics()
        {
            //zählt die gesamten keys
            int LizCount      = 0; 
            int LizNormCount  = 0; //reguläre Lizenzen 
            int LizTestCount  = 0; //Testversionen
            
            // Clearing the list also clears the selection, so both buttons start disabled until a
            // row is selected again.
            cmd_getlicence.Enabled = false;
            cmd_deinstallieren.Enabled = false;
            //Den DT-KEY in der Registry holen
            RegistryKey nk = _HKLM.OpenSubKey("SOFTWARE\\D-Tools");
            lst_Lizenzen.Items.Clear();
            //Jeden einzelnen TOOL-Key auslesen
            foreach (string sk in nk.GetSubKeyNames())
            {
                // Keys are opened read-only here; writes elsewhere go through Registry.SetValue
                // with the full key name instead.
                RegistryKey lk = nk.OpenSubKey(sk);
                // Convert.ToString turns a missing value (null) into an empty string, so absent
                // Licencetype or InstallPath values do not throw.
                string Lic = System.Convert.ToString(lk.GetValue("Licencetype"));
                string Path = System.Convert.ToString(lk.GetValue("InstallPath"));

                // A tool without an InstallPath value is left out of the list and out of every
                // count, which is how a removed InstallPath hides an entry.
                if (Path != "")
                {
                    ListViewItem tmp = new ListViewItem(sk);
                    RegistryKey lock_check = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + sk);
                    // An entry counts as a test version only when the user has a write rule on its
                    // key and its type is TEST; every other entry is drawn gray and counted as
                    // regular.
                    if (CanRegistryKeyWrite(lock_check) == true && Lic.ToUpper() == "TEST")      //Testversion
                    {
                        tmp.ForeColor = Color.Black;
                        LizCount += 1;
                        LizTestCount += 1;
                    }
                    else
                    {                                                           //reguläre Lizenz
                        tmp.ForeColor = Color.Gray;
                        LizCount += 1;
                        LizNormCount += 1;
                    }
                    // Column order matters: the handlers read the license type from SubItems[1]
                    // and the install path from SubItems[2].
                    tmp.SubItems.Add(Lic.ToUpper());
                    tmp.SubItems.Add(Path);
                    lst_Lizenzen.Items.Add(tmp);

                }
            }
            // Gesamt always equals Lizenzen plus Testversionen, since each listed key increments
            // LizCount and exactly one of the other two.
            sts_label_gesamt.Text = "Gesamt: " + LizCount.ToString();
            sts_label_Lizenzen.Text = "Lizenzen: " + LizNormCount.ToString();
            sts_label_test.Text = "Testversionen: " + LizTestCount.ToString();
        }

        /// <summary>
        /// Erstellt einen MD5-Hash.
        /// </summary>
        /// <param name="_val"></param>
        /// <param name="GrossKlein"></param>
        /// <returns></returns>
        private string HashLic(string _val, bool GrossKlein)
        {
            // The input is upper-cased first, so hashes are case-insensitive with respect to the
            // tool name and hardware text.
            _val = _val.ToUpper();
            MD5CryptoServiceProvider m5 = new MD5CryptoServiceProvider();           // create object
            // ASCII encoding turns any non-ASCII character into '?', so such characters all hash
            // the same.
            byte[] check = new ASCIIEncoding().GetBytes(_val);
            byte[] md5 = m5.ComputeHash(check);
            _val = "";
            for (int i = 0; i < md5.Length; i++)
            {
                // Each byte becomes two hex digits, e.g. 0x0A gives "a", padded to "0a"; 16 bytes
                // yield a 32-character string.
                _val = _val + Convert.ToString(md5[i], 0x10).PadLeft(2, '0');
            }
            // The final result is upper-case hex, e.g. "0A..." rather than "0a...".
            _val = _val.ToUpper();
            return _val;
        }

        #endregion

        #region --- Events

        /// <summary>
        /// lizensiert das Tool, RightMouse Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lizensierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Name und Lizenz holen
            ListViewItem item = lst_Lizenzen.SelectedItems[0];
            // Only the first selected row is used; the list has MultiSelect off, so there is at
            // most one.
            string ClickedItemName = item.Text;
            string Lic = "";


            
            //Öffne die DT-Registry für das jeweilige Tool
            RegistryKey Idkey = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + ClickedItemName);
            // This value is prefixed to the tool name in both hashes below and in LICENCEKEY1.
            string pwd = "LICENCE_SECRET_PLACEHOLDER";

            //Hole Volserial
            Lic = getVolumeSerial("c");

            //erstelle Key für DTSWLIC Zusatz
            char[] r = Lic.ToCharArray();
            string Auftrag = "";

            // Produces a shift of 0 to 10 from the current second: second 37 gives 47, 37, 27, 17,
            // 7; second 30 stops at 10; only second 0 gives 0.
            int mistervolt = DateTime.Now.Second + 10;
            do
            {
                mistervolt -= 10;
            } while (mistervolt > 10);

            for (int i = 0; i < r.Length; i++)
            {
                // Each character of the volume serial is moved up by the shift, e.g. 'A' with
                // shift 7 becomes 'H'; the shifted text is appended to the request key.
                r[i] = Convert.ToChar(Convert.ToInt32(r[i]) + mistervolt);
                Auftrag += r[i].ToString();
            }
            // Despite the name, this returns the C: volume serial repeated around the text
            // "DT2009", so the license is tied to that volume.
            Lic = GetProcessorID();
            Lic = HashLic(Lic, true);
            Lic = pwd + ClickedItemName + Lic;
            // Lic is now a hash of the prefix, tool name and hardware hash; ComputationKey then
            // hashes prefix, tool name and this Lic once more.
            Lic = HashLic(Lic.ToUpper(), true);    // get Hashcode for dtinclock KEY
            string ComputationKey = HashLic(pwd  + ClickedItemName + Lic,true);

            //Messebox mit Registrykeyeintrag

            DTKeyInsert f = new DTKeyInsert();
            f.DtToolName = ClickedItemName.ToUpper();
            // Request key layout: the shift as one or two digits, then the 32-character hash, then
            // the shifted serial text.
            f.DtAnforderungsKey = mistervolt.ToString() + Lic + Auftrag;
            // The dialog receives the expected key through InputtedKey; its CodeIsOk property is
            // read after it closes.
            f.InputtedKey = ComputationKey;
            f.ShowDialog(this);

            if(f.CodeIsOk == true)
            {
                // The write check comes after the dialog, so a correct code can still end in the
                // permission message below.
                if (CanRegistryKeyWrite(Idkey)== true)
                {
                    // Idkey.Name holds the full path starting with HKEY_LOCAL_MACHINE, which
                    // Registry.SetValue needs to find the key; Idkey itself was opened read-only.
                    Registry.SetValue(Idkey.Name, "LICENCEKEY", ComputationKey);
                    Registry.SetValue(Idkey.Name, "LICENCETYPE", "LICENCE");
                    // LICENCEKEY1 depends only on the prefix and tool name, not on the hardware,
                    // unlike LICENCEKEY.
                    Registry.SetValue(Idkey.Name, "LICENCEKEY1", HashLic(pwd + ClickedItemName + "LICENCE", true));
                    LoadLics();
                }
                else
                {
                    MessageBox.Show("Sie haben keine Berechtigung, die Lizensierung durchzuführen","D-Tools");
                }
            }
            else
            {
                MessageBox.Show(ClickedItemName + ": Lizensierung abgebrochen oder keinen gültigen Lizenzcode eingegeben.","D-Tools");
                LoadLics();
            }
            // The dialog is disposed on every path after its result has been read.
            f.Dispose();
        }
        /// <summary>
        /// Prüft ob der Key im Registry schreibbar ist
        /// </summary>
        /// <param name="_DTREG"></param>
        /// <returns></returns>
        bool CanRegistryKeyWrite(RegistryKey _DTREG)
        {
            // Matches any rights text that contains "SetValue", such as a comma-separated list of
            // combined rights.
            Regex writetest = new Regex("SetValue");
            RegistrySecurity rs = _DTREG.GetAccessControl();
            String domain = Environment.UserDomainName;
            String username = Environment.UserName;
            String up = domain + @"\" + username;
            bool f = false;

            // The arguments ask for inherited rules only, typed as NTAccount so IdentityReference
            // values are readable account names.
            foreach (RegistryAccessRule rar in rs.GetAccessRules(false, true, typeof(NTAccount)))
            {
                if (rar.RegistryRights.ToString() == "FullControl"
                    || writetest.IsMatch(rar.RegistryRights.ToString()))
                {
                    if (rar.IdentityReference.Value.ToString() == up)
                    {
                        f = true;
                    }
                }

            }

            // True when at least one matching rule exists; deny rules are not distinguished from
            // allow rules.
            return f;
        }
        /// <summary>
        /// Prüft ob der Key im Registry löschbar ist
        /// </summary>
        /// <param name="_DTREG"></param>
        /// <returns></returns>
        bool CanRegistryKeyDelete(RegistryKey _DTREG)
        {
            // Same check as CanRegistryKeyWrite, but looking for "Delete" or FullControl in the
            // rule's rights text.
            Regex deletetest = new Regex("Delete");
            RegistrySecurity rs = _DTREG.GetAccessControl();
            String domain = Environment.UserDomainName;
            String username = Environment.UserName;
            String us = domain + @"\" + username;
            bool f = false;

            foreach (RegistryAccessRule rar in rs.GetAccessRules(false, true, typeof(NTAccount)))
            {
                if (rar.RegistryRights.ToString() == "FullControl"
                    || deletetest.IsMatch(rar.RegistryRights.ToString()))
                {
                    if (rar.IdentityReference.Value.ToString() == us)
                    {
                        f = true;
                    }
                }
            }

            return f;
        }

        /// <summary>
        /// Startet das Deinstallationsprogramm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deinstallierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string UNINST = "\\unins000.exe";
            try
            {
                //Name und Lizenz holen
                ListViewItem item = lst_Lizenzen.SelectedItems[0];
                 // The third column holds the install path, so the uninstaller is expected
                 // directly in that folder.
                 string tmp = item.SubItems[2].Text;               
                

                 Process unins000 = new Process();
                    // Process.Start runs the uninstaller without waiting, so the list is not
                    // reloaded here when it finishes.
                    if (File.Exists(tmp + UNINST) == true)
                    {
                        unins000.StartInfo.FileName = tmp + UNINST;
                        unins000.Start();
                    }
                    else
                    {
                        MessageBox.Show("Deinstallationsprogramm nicht gefunden!", "D-Tools by Beispiel Software GmbH");
                        string sk = item.Text;
                        RegistryKey testkey = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + sk);
                        // Without an uninstaller, removing InstallPath is the fallback; LoadLics
                        // then skips this tool on its next run.
                        if (CanRegistryKeyDelete(testkey) == true)
                        {
                            DT_DeleteKey("SOFTWARE\\D-Tools\\" + sk, "InstallPath");
                        }
                    }
                
            }
            catch
            {
                // Also reached when nothing is selected, because SelectedItems[0] throws on an
                // empty selection.
                MessageBox.Show("Deinstallationsprogramm nicht gefunden!", "D-Tools by Beispiel Software GmbH");
            }
        }

        /// <summary>
        /// Löscht einen Wert im Registry-Key des Tools
        /// </summary>
        /// <param name="Toolname">Der Registry-Pfad des Tool-Keys</param>
        /// <param name="KeyName">Der Name des zu löschenden Registry-Wertes</param>
        public bool DT_DeleteKey(string Toolname, string KeyName)
        {
            try
            {
                RegistryKey rk = _HKLM;
                // CreateSubKey opens the key writable and creates it if absent, which DeleteValue
                // needs.
                RegistryKey sk1 = rk.CreateSubKey(Toolname);
                // Will be null if there is an error opening/creating the subkey
                if (sk1 == null)
                {
                    // A null key is reported as success without deleting anything.
                    return true;
                }
                else
                {
                    // Remove the value KeyName
                    sk1.DeleteValue(KeyName);

                    return true;
                }
            }

            catch
            {
                // DeleteValue throws if the value does not exist, which lands here and returns
                // false.
                MessageBox.Show("Fehler");
                return false;
            }
        }
        /// <summary>
        /// Das right mouse prüft ob man Lizenzieren oder deinstallieren kan !
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // With no row selected this throws and the catch leaves both menu entries in their
                // previous state.
                ListViewItem item = lst_Lizenzen.SelectedItems[0];
                string ClickedItemName = item.Text;
                RegistryKey Idkey = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + ClickedItemName);
                if (CanRegistryKeyWrite(Idkey) == true)
                {
                    // Licensing is offered only for writable keys whose type column reads TEST;
                    // Items[0] is Lizenzieren, Items[1] is Deinstallieren.
                    if (item.SubItems[1].Text.ToUpper() == "TEST")
                    {
                        contextMenuStrip1.Items[0].Enabled = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items[0].Enabled = false;
                    }
                }
                else
                {
                    contextMenuStrip1.Items[0].Enabled = false;
                }

                // The uninstall entry depends only on delete rights, independent of the license
                // type.
                if (CanRegistryKeyDelete(Idkey) == true)
                {
                    contextMenuStrip1.Items[1].Enabled = true;
                }
                else
                {
                    contextMenuStrip1.Items[1].Enabled = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Beendet den Dialog
        /// </summary>
        private void cmd_ende_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Öffnet die D-Tools Homepage
        /// </summary>
        private void llb_dtLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string targetURL = "http://www.toolsuite.example";
            // Process.Start with a web address hands it to the default browser.
            Process.Start(targetURL);
        }

        /// <summary>
        /// Öffnet die Homepage des Herstellers
        /// </summary>
        private void llb_cod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string targetURL = "http://www.beispielsoft.example";
            Process.Start(targetURL);
        }

        #endregion

        #region --- Private Methods

        /// <summary>
        /// An empty drive argument falls back to the root of the first ready drive, e.g. "C:\"
        /// reduced to "C".
        /// </summary>
        private static string getUniqueID(string drive)
        {
            if (drive == string.Empty)
            {
                //Find first drive
                foreach (DriveInfo compDrive in DriveInfo.GetDrives())
                {
                    if (compDrive.IsReady)
                    {
                        drive = compDrive.RootDirectory.ToString();
                        break;
                    }
                }
            }

            // The WMI query below needs a bare letter, so a trailing ":\" is stripped.
            if (drive.EndsWith(":\\"))
            {
                //C:\ -> C
                drive = drive.Substring(0, drive.Length - 2);
            }

            string volumeSerial = getVolumeSerial(drive);

            // Result is serial, "DT2009", serial, so the serial appears twice in the hashed text.
            return (volumeSerial + "DT2009" + volumeSerial);

        }

        private static string getVolumeSerial(string drive)
        {
            // Builds a WMI path like win32_logicaldisk.deviceid="c:"; Get throws if no such drive
            // exists.
            ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
            disk.Get();
            string volumeSerial = disk["VolumeSerialNumber"].ToString();
            disk.Dispose();

            return volumeSerial;
        }

        private static string getCPUID()
        {
            string cpuInfo = "";
            // Queries all processors; the loop stops after the first instance and returns an empty
            // string when there are none.
            ManagementClass mgmt = new ManagementClass("win32_processor");
            ManagementObjectCollection objCol = mgmt.GetInstances();
            foreach (ManagementObject obj in objCol)
            {
                if (cpuInfo == "")
                {
                    //Get only the first CPU's ID
                    cpuInfo = obj.Properties["processorID"].Value.ToString();
                    break;
                }
            }
            return cpuInfo;
        }

        /// <summary>
        /// Get ALL unique PC-INFO.
        /// </summary>
        /// <returns></returns>
        private static string GetProcessorID()
        {

            // Always uses drive c, so the result is tied to that volume's serial number.
            return getUniqueID("c");
        }

        /// <summary>
        /// Lizenziert das Tool per Doppelklick, sofern es eine Testversion ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lst_Lizenzen_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem item = lst_Lizenzen.SelectedItems[0];
            string ClickedItemName = item.Text;
            RegistryKey Idkey = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + ClickedItemName);
            // Double-click licenses only writable TEST entries, the same rule as the context menu.
            if (CanRegistryKeyWrite(Idkey) == true)
            {
                if (item.SubItems[1].Text.ToUpper() == "TEST")
                {
                    // The licensing handler reads the selection itself, so null sender and
                    // arguments are fine.
                    lizensierenToolStripMenuItem_Click(null, null);
                }
            }
        }
        #endregion
        /// <summary>
        /// Lizenziert das Tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmd_getlicence_Click(object sender, EventArgs e)
        {
            try
            {
                ListViewItem item = lst_Lizenzen.SelectedItems[0];
                // Reaches licensing only for TEST rows; the catch covers an empty selection.
                if (item.SubItems[1].Text.ToUpper() == "TEST")
                {
                    lizensierenToolStripMenuItem_Click(null, null);
                }
                else
                {
                    contextMenuStrip1.Items[0].Enabled = false;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Deinstalliert das Tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmd_deinstallieren_Click(object sender, EventArgs e)
        {
            // Reuses the context-menu handler, which reads the current selection and catches its
            // own errors.
            deinstallierenToolStripMenuItem_Click(null, null);
        }
        /// <summary>
        /// Prüft die Rechte auf der Registry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lst_Lizenzen_Click(object sender, EventArgs e)
        {
            // Applies the same enable rules as SelectedIndexChanged, so a click on an already
            // selected row refreshes the buttons.
            ListViewItem item = lst_Lizenzen.SelectedItems[0];
            string ClickedItemName = item.Text;
            RegistryKey Idkey = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + ClickedItemName);
            if (CanRegistryKeyWrite(Idkey) == true)
            {
                if (item.SubItems[1].Text.ToUpper() == "TEST")
                {
                    cmd_getlicence.Enabled = true;
                }
                else
                {
                    cmd_getlicence.Enabled = false;
                }
            }
            else
            {
                cmd_getlicence.Enabled = false;
            }

            if (CanRegistryKeyDelete(Idkey) == true)
            {
                cmd_deinstallieren.Enabled = true;
            }
            else
            {
                cmd_deinstallieren.Enabled = false;
            }
        }
        /// <summary>
        /// Also fires when the selection becomes empty, e.g. after LoadLics clears the list.
        /// </summary>
        private void lst_Lizenzen_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ListViewItem item = lst_Lizenzen.SelectedItems[0];
                string ClickedItemName = item.Text;
                RegistryKey Idkey = _HKLM.OpenSubKey("SOFTWARE\\D-Tools\\" + ClickedItemName);
                if (CanRegistryKeyWrite(Idkey) == true)
                {
                    if (item.SubItems[1].Text.ToUpper() == "TEST")
                    {
                        cmd_getlicence.Enabled = true;
                    }
                    else
                    {
                        cmd_getlicence.Enabled = false;
                    }
                }
                else
                {
                    cmd_getlicence.Enabled = false;
                }

                if (CanRegistryKeyDelete(Idkey) == true)
                {
                    cmd_deinstallieren.Enabled = true;
                }
                else
                {
                    cmd_deinstallieren.Enabled = false;
                }
            }
            catch
            {
                // An empty selection makes SelectedItems[0] throw, so both buttons end up disabled
                // here.
                cmd_deinstallieren.Enabled = false;
                cmd_getlicence.Enabled = false;
            }
        }

        private void img_dtlogo_Click(object sender, EventArgs e)
        {
            string targetURL = "http://www.toolsuite.example";
            Process.Start(targetURL);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string targetURL = "http://www.beispielsoft.example";
            Process.Start(targetURL);
        }
        private void cmd_RegRe_Click(object sender, EventArgs e)
        {
            // Reloads from the registry, e.g. after an uninstaller has finished or rights have
            // changed.
            LoadLics();
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }       
    }
}
