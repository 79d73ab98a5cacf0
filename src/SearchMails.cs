/*
 * A Windows Forms dialog that gathers a set of accounts for migration. It lists display names and
 * login IDs either from Aspose.Email Contact objects passed to the constructor or from a
 * two-column CSV file the user opens, and the user ticks the rows to keep. Two parallel lists,
 * strUnames and strUnameactuals, hold the name and login for each list row in row order.
 * SelectButtonMethod reads them by row index and copies the ticked entries into the public
 * strUserName and strAccountsSelected lists, while iButtonPressed records how the dialog ended, so
 * the caller reads these after the form closes. The index passed to the constructor switches the
 * wording between mailboxes and folders.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Threading;
using Aspose.Email;
using Aspose.Email.Mapi;
using Aspose.Email.PersonalInfo;
using System.Collections.Generic;

namespace MSGYahooWizard 
{
    /// <summary>
    /// Lets the user pick the mailboxes or folders to migrate, loaded from contacts or from a CSV file.
    /// </summary>
    public class SearchMails : System.Windows.Forms.Form
    {
        #region Class variables

        /// <summary>
        /// Caption for this form's message boxes; nothing in this form assigns it, so it stays null
        /// unless the caller sets it before showing the dialog.
        /// </summary>
        public string strMessageBoxCaption;
        private int iImapPort;
        private Thread thrProcessMails;
        private ImageList imlIcons;
        private ContextMenuStrip cmsChangeFolderName;
        private SaveFileDialog sfdOutputRootFolder;
        private System.Windows.Forms.ListView lvwMailboxesItems;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxSourceFolderPath;
        private System.Windows.Forms.Button btnFolderNameList;
        private System.Windows.Forms.ColumnHeader colDisplayName;
        private System.Windows.Forms.ColumnHeader colLoginId;
        private Button btnCancel;
        private Button btnSelectSourceFolder;
        private CheckBox ckbSelectAll;
        private Label label4;
        private TabControl tabControl;
        private System.Windows.Forms.TabPage TabPage_1;
        private System.Windows.Forms.TabPage TabPage_2;
        private OpenFileDialog ofdOpenFolder;
        /// <summary>
        /// Index given to the constructor: 25 or 26 selects the mailbox wording in the tab, label,
        /// instructions and warning, and any other value selects the folder wording.
        /// </summary>
        public int iListViewSelectedIndex = -1;
        /// <summary>
        /// How the dialog ended: -1 until a button acts, 1 after the user answers Yes to the Cancel
        /// button's prompt, and 2 after Select with at least one ticked row.
        /// </summary>
        public int iButtonPressed = -1;
        /// <summary>
        /// Display names of the ticked rows, filled by SelectButtonMethod in row order alongside
        /// strAccountsSelected.
        /// </summary>
        public List<string> strUserName = new List<string>();
        /// <summary>
        /// Login IDs of the ticked rows, with the same length and order as strUserName.
        /// </summary>
        public List<string> strAccountsSelected = new List<string>();
      
        /// <summary>
        /// Login ID for each list row, where index i matches row i and strUnames[i]; both lists are
        /// cleared together whenever the list is reloaded.
        /// </summary>
        List<string> strUnameactuals = new List<string>();
        List<string> strUnames = new List<string>();
        List<string> strPasswords = new List<string>();
        /// <summary>
        /// Every message passed to BuildList is appended here, including ones whose list item could
        /// not be fully built.
        /// </summary>
        List<MapiMessage> iEnumerableMailMessages = new List<MapiMessage>();
        private System.ComponentModel.IContainer components = null;
        #endregion
      
        /// <summary>
        /// Creates the dialog and fills the list with the given contacts.
        /// </summary>
        public SearchMails(Contact[] MailboxesAdmin, int iListViewIndex)
        {
            // The controls must exist before the tab and label text can be changed below.
            InitializeComponent();
            try
            {
                iListViewSelectedIndex = iListViewIndex;
                // For index 25 or 26 the mailbox wording replaces the designer's text on the first
                // tab and on the instruction label.
                if (iListViewSelectedIndex == 25 || iListViewSelectedIndex == 26)
                {
                    this.TabPage_1.Text = "Select Mailboxes to Migrate.";
                    this.label1.Text = "From the below list, select folder(s)/mailbox(s) to migrate to the new Marketplace";                    
                }
            }
            catch { }

            
            try
            {
                // With null or no contacts the list stays empty, and SearchMails_Shown then shows
                // the CSV instructions.
                if (MailboxesAdmin != null && MailboxesAdmin.Length > 0)
                {
                    lvwMailboxesItems.Items.Clear();
                    strUnameactuals.Clear();
                    strUnames.Clear();
                    for (int i = 0; i < MailboxesAdmin.Length; i++)
                    {
                        try
                        {
                            // A contact with no email addresses throws here and is skipped by the
                            // inner catch before anything is added, so the lists and rows stay
                            // aligned.
                            string strUnameactual = MailboxesAdmin[i].EmailAddresses[0].Address;
                            ListViewItem item1 = new ListViewItem();
                            string[] strResult = strUnameactual.Split(',');
                            this.strUnameactuals.Add(strResult[0]);
                            this.strUnames.Add(MailboxesAdmin[i].DisplayName);
                            item1.Text = MailboxesAdmin[i].DisplayName;
                            item1.SubItems.Add(strResult[0]);
                            // The item is a fresh object, so Contains, which looks for this same
                            // object, finds nothing and each contact gets a row; that keeps row
                            // positions equal to list positions, which the ImageIndex line and
                            // SelectButtonMethod rely on.
                            if (lvwMailboxesItems.Items.Contains(item1) == false)
                            {
                                lvwMailboxesItems.Items.Add(item1);
                                // Count - 1 is the index of the row just added, and image 2 in
                                // imlIcons marks a mailbox row.
                                lvwMailboxesItems.Items[this.strUnameactuals.Count - 1].ImageIndex = 2;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

        }

        #region Control events

        private void CancelForm(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it with a Cancel result.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Class methods

        /// <summary>
        /// Builds a list item for a mail, showing its delivery time, sender, recipients and subject.<br>
        /// <i>mail</i> - the mail itself.
        /// </summary>
        public System.Windows.Forms.ListViewItem BuildList(MapiMessage mail)
        {
            // The message is recorded before any of its properties is read, so it is kept even if
            // building the item fails.
            iEnumerableMailMessages.Add(mail);
            System.Windows.Forms.ListViewItem lvwItem = new System.Windows.Forms.ListViewItem();

            try
            {
                // Image 0 marks a mail with attachments, and image 1 marks one without.
                if (mail.Attachments.Count >= 1)
                {
                    lvwItem.ImageIndex = 0;
                }
                else
                    lvwItem.ImageIndex = 1;

                // The item's own Text stays empty, so these sub-items fill columns 1 to 4:
                // delivery date and time, sender, recipients and subject.
                lvwItem.SubItems.Add(mail.DeliveryTime.ToLongDateString() + " " + mail.DeliveryTime.ToLongTimeString());
                lvwItem.SubItems.Add(mail.SenderName);
                lvwItem.SubItems.Add(mail.DisplayTo.ToString());
                lvwItem.SubItems.Add(mail.Subject);

            }
            catch (Exception)
            {
            }

            // If a property read throws, the item is returned with whatever sub-items were added
            // before the failure.
            return lvwItem;
        }
        #endregion

        #region Class destructor



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the designer components such as the context menu
            // and image list; base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchMails));
            this.cmsChangeFolderName = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.sfdOutputRootFolder = new System.Windows.Forms.SaveFileDialog();
            this.lvwMailboxesItems = new System.Windows.Forms.ListView();
            this.colDisplayName = new System.Windows.Forms.ColumnHeader();
            this.colLoginId = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxSourceFolderPath = new System.Windows.Forms.TextBox();
            this.btnFolderNameList = new System.Windows.Forms.Button();
            this.ofdOpenFolder = new System.Windows.Forms.OpenFileDialog();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelectSourceFolder = new System.Windows.Forms.Button();
            this.ckbSelectAll = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.TabPage_1 = new System.Windows.Forms.TabPage();
            this.TabPage_2 = new System.Windows.Forms.TabPage();
            this.tabControl.SuspendLayout();
            this.TabPage_1.SuspendLayout();
            this.TabPage_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsChangeFolderName
            // 
            this.cmsChangeFolderName.Name = "cmsChangeFolderName";
            this.cmsChangeFolderName.Size = new System.Drawing.Size(61, 4);
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "File-with-attachment.bmp");
            this.imlIcons.Images.SetKeyName(1, "File.bmp");
            this.imlIcons.Images.SetKeyName(2, "flag_box.gif");
            // 
            // lvwMailboxesItems
            // 
            this.lvwMailboxesItems.AllowColumnReorder = true;
            this.lvwMailboxesItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lvwMailboxesItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwMailboxesItems.CheckBoxes = true;
            this.lvwMailboxesItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDisplayName,
            this.colLoginId});
            this.lvwMailboxesItems.ContextMenuStrip = this.cmsChangeFolderName;
            this.lvwMailboxesItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwMailboxesItems.FullRowSelect = true;
            this.lvwMailboxesItems.GridLines = true;
            this.lvwMailboxesItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lvwMailboxesItems.Location = new System.Drawing.Point(20, 41);
            this.lvwMailboxesItems.Margin = new System.Windows.Forms.Padding(4);
            this.lvwMailboxesItems.MultiSelect = false;
            this.lvwMailboxesItems.Name = "lvwMailboxesItems";
            this.lvwMailboxesItems.ShowItemToolTips = true;
            this.lvwMailboxesItems.Size = new System.Drawing.Size(843, 464);
            this.lvwMailboxesItems.SmallImageList = this.imlIcons;
            this.lvwMailboxesItems.TabIndex = 20;
            this.lvwMailboxesItems.UseCompatibleStateImageBehavior = false;
            this.lvwMailboxesItems.View = System.Windows.Forms.View.Details;
            this.lvwMailboxesItems.ItemActivate += new System.EventHandler(this.ItemActivateMethod);
            // 
            // colDisplayName
            // 
            this.colDisplayName.Text = "DisplayName";
            this.colDisplayName.Width = 360;
            // 
            // colLoginId
            // 
            this.colLoginId.Text = "Login Id";
            this.colLoginId.Width = 460;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(16, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(610, 23);
            this.label1.TabIndex = 23;
            this.label1.Text = "From the below list, select Mailbox(es) to Migrate to New Marketplace";
            // 
            // tbxSourceFolderPath
            // 
            this.tbxSourceFolderPath.BackColor = System.Drawing.Color.White;
            this.tbxSourceFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxSourceFolderPath.Location = new System.Drawing.Point(20, 68);
            this.tbxSourceFolderPath.Margin = new System.Windows.Forms.Padding(4);
            this.tbxSourceFolderPath.Multiline = true;
            this.tbxSourceFolderPath.Name = "tbxSourceFolderPath";
            this.tbxSourceFolderPath.Size = new System.Drawing.Size(738, 44);
            this.tbxSourceFolderPath.TabIndex = 133;
            // 
            // btnFolderNameList
            // 
            this.btnFolderNameList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFolderNameList.BackColor = System.Drawing.Color.Azure;
            this.btnFolderNameList.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFolderNameList.FlatAppearance.BorderSize = 0;
            this.btnFolderNameList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolderNameList.ForeColor = System.Drawing.Color.Black;
            this.btnFolderNameList.Image = ((System.Drawing.Image)(resources.GetObject("btnFolderNameList.Image")));
            this.btnFolderNameList.Location = new System.Drawing.Point(767, 66);
            this.btnFolderNameList.Margin = new System.Windows.Forms.Padding(4);
            this.btnFolderNameList.Name = "btnFolderNameList";
            this.btnFolderNameList.Size = new System.Drawing.Size(76, 48);
            this.btnFolderNameList.TabIndex = 135;
            this.btnFolderNameList.UseVisualStyleBackColor = false;
            this.btnFolderNameList.Click += new System.EventHandler(this.btnFolderNameList_Click);
            // 
            // ofdOpenFolder
            // 
            this.ofdOpenFolder.Filter = "CSV files (*.csv)|*.csv";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.ImageKey = "(84)9B9B9B-N-.gif";
            this.btnCancel.Location = new System.Drawing.Point(557, 599);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(170, 53);
            this.btnCancel.TabIndex = 141;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelectSourceFolder
            // 
            this.btnSelectSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectSourceFolder.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSelectSourceFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectSourceFolder.ForeColor = System.Drawing.Color.Gold;
            this.btnSelectSourceFolder.ImageKey = "(84)9B9B9B-N-.gif";
            this.btnSelectSourceFolder.Location = new System.Drawing.Point(746, 599);
            this.btnSelectSourceFolder.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectSourceFolder.Name = "btnSelectSourceFolder";
            this.btnSelectSourceFolder.Size = new System.Drawing.Size(170, 53);
            this.btnSelectSourceFolder.TabIndex = 140;
            this.btnSelectSourceFolder.Text = "Select";
            this.btnSelectSourceFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelectSourceFolder.UseVisualStyleBackColor = false;
            this.btnSelectSourceFolder.Click += new System.EventHandler(this.SelectButtonMethod);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.ckbSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelectAll.Location = new System.Drawing.Point(20, 13);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(179, 24);
            this.ckbSelectAll.TabIndex = 142;
            this.ckbSelectAll.Text = "Select/UnSelect All";
            this.ckbSelectAll.UseVisualStyleBackColor = false;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.SelectAll);
            // 
            // label4
            // 
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(16, 130);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(315, 27);
            this.label4.TabIndex = 143;
            this.label4.Text = "https://www.mailenable.com/";
            this.label4.Click += new System.EventHandler(this.gotoSite);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.TabPage_1);
            this.tabControl.Controls.Add(this.TabPage_2);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(24, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(892, 554);
            this.tabControl.TabIndex = 144;
            // 
            // TabPage_1
            // 
            this.TabPage_1.BackColor = System.Drawing.Color.LightCyan;
            this.TabPage_1.Controls.Add(this.ckbSelectAll);
            this.TabPage_1.Controls.Add(this.lvwMailboxesItems);
            this.TabPage_1.Location = new System.Drawing.Point(4, 31);
            this.TabPage_1.Name = "TabPage_1";
            this.TabPage_1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_1.Size = new System.Drawing.Size(884, 519);
            this.TabPage_1.TabIndex = 0;
            this.TabPage_1.Text = "Select Mailbox(es) to Migrate.";
            // 
            // TabPage_2
            // 
            this.TabPage_2.BackColor = System.Drawing.Color.LightCyan;
            this.TabPage_2.Controls.Add(this.label4);
            this.TabPage_2.Controls.Add(this.label1);
            this.TabPage_2.Controls.Add(this.tbxSourceFolderPath);
            this.TabPage_2.Controls.Add(this.btnFolderNameList);
            this.TabPage_2.ForeColor = System.Drawing.Color.Navy;
            this.TabPage_2.Location = new System.Drawing.Point(4, 31);
            this.TabPage_2.Name = "TabPage_2";
            this.TabPage_2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_2.Size = new System.Drawing.Size(884, 519);
            this.TabPage_2.TabIndex = 1;
            this.TabPage_2.Text = "Select Folder(s) to Migrate.";
            // 
            // SearchMails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(947, 671);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelectSourceFolder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(859, 718);
            this.Name = "SearchMails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contoso Systems - Email Migration";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.SearchMails_Shown);
            this.tabControl.ResumeLayout(false);
            this.TabPage_1.ResumeLayout(false);
            this.TabPage_1.PerformLayout();
            this.TabPage_2.ResumeLayout(false);
            this.TabPage_2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Event Handling Methods

        private void btnFolderNameList_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult DRes;
                DRes = this.ofdOpenFolder.ShowDialog();
                // Any result other than Cancel is treated as a chosen file.
                if (DRes != DialogResult.Cancel)
                {                
                    tbxSourceFolderPath.Text = this.ofdOpenFolder.FileName;
                    try
                    {
                        // The whole file is read before the list is cleared, so a read failure
                        // leaves the current rows and lists untouched and reports the exception
                        // message instead.
                        string[] lines = System.IO.File.ReadAllLines(tbxSourceFolderPath.Text);
                        lvwMailboxesItems.Items.Clear();
                        strUnameactuals.Clear();
                        strUnames.Clear();
                        foreach (string line in lines)
                        {
                            ListViewItem item1 = new ListViewItem();
                            string[] strResult = line.Split(',');
                            if (strResult.Length == 2)
                            {
                                this.strUnames.Add(strResult[0]);
                                this.strUnameactuals.Add(strResult[1]);
                                item1.Text = strResult[0];
                                item1.SubItems.Add(strResult[1]);
                                if (lvwMailboxesItems.Items.Contains(item1) == false)
                                {
                                    lvwMailboxesItems.Items.Add(item1);
                                    // As in the constructor, each parsed line gets a row, so the
                                    // row index equals the list length minus one.
                                    lvwMailboxesItems.Items[this.strUnameactuals.Count - 1].ImageIndex = 2;
                                }
                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, strMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
            }
            // This runs whether the user picked a file or cancelled, so a list that is empty after
            // either case shows the instructions for the current mode and opens the help web page.
            if (lvwMailboxesItems.Items.Count == 0)
            {
                if (iListViewSelectedIndex == 25 || iListViewSelectedIndex == 26)
                {
                    System.Windows.Forms.MessageBox.Show("INSTRUCTIONS FOR MIGRATION" + "\r\n\r\nSTEP 1 : Export Your Current Admin Console Mailbox List in CSV format and Populate it in Excel in the following order: Column 1 - Display Name, Column 2 - Login id." + "\r\n\r\nSTEP 2 : Save it in .CSV file(Format : 'DisplayName,LoginId' where LoginId is going to be the Mailbox Mapping in the new Marketplace - Eg : abc@sampledomain.example)" + "\r\n\r\nSTEP 3 : Click Select Button to choose your CSV file (This will list all your exported mailboxes)" + "\r\n\r\nSTEP 4 : To migrate selected mailboxes only, click on 'Select or Unselect All' and then select only the Mailboxes to be migrated." + "\r\n\r\nSTEP 5 : Click on Select Button.", "Email Migration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("INSTRUCTIONS FOR MIGRATION" + "\r\n\r\nSTEP 1 : Export Your Current Admin Console Folder</Email in CSV format and Populate it in Excel in the following order: Column 1 - <Folder Id, Column 2 - Folder Id." + "\r\n\r\nSTEP 2 : Save it in .CSV file(Format : '<Email,Folderid>')" + "\r\n\r\nSTEP 3 : Click Select Button to choose your CSV file (This will list all your exported mailboxes/folders)" + "\r\n\r\nSTEP 4 : Select only the Mailbox(es) for which folders to be migrated" + "\r\n\r\nSTEP 5 : Click on Select Button.", "Email Migration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Process.Start(new ProcessStartInfo("https://www.mailenable.com/"));                
            }
            else
            {
                // With rows loaded, the view switches to the first tab, which holds the list.
                this.tabControl.SelectedIndex = 0;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            String message = "Do you want to start migration?";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // A Yes answer closes the form and stores 1; a No leaves the dialog open with nothing
            // changed.
            DialogResult result = System.Windows.Forms.MessageBox.Show(message, strMessageBoxCaption, buttons, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Close();
                iButtonPressed = 1;
            }
        }

        private void SelectButtonMethod(object sender, EventArgs e)
        {
            // Earlier results are cleared so that repeated Select presses do not pile up entries.
            strAccountsSelected.Clear();
            strUserName.Clear();
            for (int i = 0; i < lvwMailboxesItems.Items.Count; i++)
            {
                if (lvwMailboxesItems.Items[i].Checked == true)
                {
                    // Row i maps to strUnames[i] and strUnameactuals[i], which holds because rows
                    // and lists are filled together in the same order.
                    this.strUserName.Add(this.strUnames[i]);
                    this.strAccountsSelected.Add(this.strUnameactuals[i]);
                }
            }
            // The dialog closes only when at least one row is ticked; otherwise a warning in the
            // mailbox or folder wording is shown and the form stays open.
            if (this.strAccountsSelected.Count > 0)
            {
                iButtonPressed = 2;
                 Close();  
            }
            else
            {
                string Message = string.Empty;
                if (iListViewSelectedIndex == 25 || iListViewSelectedIndex == 26)
                    Message = "Please select atleast one of the mailbox to Migrate";
                else
                    Message = "Please select atleast one of the folders to Migrate";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                System.Windows.Forms.MessageBox.Show(Message, strMessageBoxCaption, buttons, MessageBoxIcon.Exclamation);
            }
        }            

        private void SelectAll(object sender, EventArgs e)
        {
            // Every row's check box follows the Select All box, both when it is ticked and when it
            // is cleared.
            if (ckbSelectAll.Checked == true)
            {
                for (int i = 0; i < lvwMailboxesItems.Items.Count; i++)
                {
                    lvwMailboxesItems.Items[i].Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < lvwMailboxesItems.Items.Count; i++)
                {
                    lvwMailboxesItems.Items[i].Checked = false;
                }

            }
        }

        private void gotoSite(object sender, EventArgs e)
        {
            // Opens the help web page shown in label4 with the system's default handler.
            Process.Start(new ProcessStartInfo("https://www.mailenable.com/"));
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        private void ItemActivateMethod(object sender, EventArgs e)
        {
        }

        private void SearchMails_Shown(object sender, EventArgs e)
        {
            // This runs on first display; an empty list means no usable contacts were passed, so
            // the CSV instructions for the current mode are shown and the help page is opened.
            if (lvwMailboxesItems.Items.Count == 0)
            {
                if (iListViewSelectedIndex == 25 || iListViewSelectedIndex == 26)
                    System.Windows.Forms.MessageBox.Show("INSTRUCTIONS FOR MIGRATION" + "\r\n\r\nSTEP 1 : Export Your Current Admin Console Mailbox List in CSV format and Populate it in Excel in the following order: Column 1 - Display Name, Column 2 - Login id." + "\r\n\r\nSTEP 2 : Save it in .CSV file(Format : 'DisplayName,LoginId')" + "\r\n\r\nSTEP 3 : Click Select Button to choose your CSV file (This will list all your exported mailboxes)" + "\r\n\r\nSTEP 4 : To migrate selected mailboxes only, click on 'Select or Unselect All' and then select only the Mailboxes to be migrated." + "\r\n\r\nSTEP 5 : Click on Select Button.", "Email Migration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    System.Windows.Forms.MessageBox.Show("INSTRUCTIONS FOR MIGRATION" + "\r\n\r\nSTEP 1 : Export Your Current Admin Console Folder</Email in CSV format and Populate it in Excel in the following order: Column 1 - <Folder Id, Column 2 - Folder Id." + "\r\n\r\nSTEP 2 : Save it in .CSV file(Format : '<Email,Folderid>')" + "\r\n\r\nSTEP 3 : Click Select Button to choose your CSV file (This will list all your exported mailboxes/folders)" + "\r\n\r\nSTEP 4 : Select only the Mailbox(es) for which folders to be migrated" + "\r\n\r\nSTEP 5 : Click on Select Button.", "Email Migration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Process.Start(new ProcessStartInfo("https://www.mailenable.com/"));
            }
        }
        #endregion
    }
}
