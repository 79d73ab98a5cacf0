using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Aspose.Email.PersonalInfo;
using NUnit.Framework;

namespace MSGYahooWizard.Tests
{
    [TestFixture]
    public class SearchMailsTests
    {
        private SearchMails form;
        private Boxes boxes;

        [TearDown]
        public void CloseForm()
        {
            if (boxes != null)
                boxes.Stop();
            form.Dispose();
        }

        private static Contact Contact(string name, params string[] addresses)
        {
            Contact contact = new Contact { DisplayName = name };
            foreach (string address in addresses)
                contact.EmailAddresses.Add(new ContactEmailAddress { Address = address });
            return contact;
        }

        /// <summary>
        /// Opens the dialog as its caller does.
        /// </summary>
        private void Open(Contact[] contacts, int index)
        {
            form = new SearchMails(contacts, index);
            form.strMessageBoxCaption = "Migration";
            Boxes.Run(form.Show);
        }

        private void Click(string button)
        {
            Boxes.Run(Boxes.Get<Button>(form, button).PerformClick);
        }

        private ListView Rows
        {
            get { return Boxes.Get<ListView>(form, "lvwMailboxesItems"); }
        }

        private string[] Texts()
        {
            return Rows.Items.Cast<ListViewItem>().Select(row => row.Text + "|" + row.SubItems[1].Text + "|" + row.ImageIndex).ToArray();
        }

        private void OpenThree()
        {
            Open(new[] { Contact("Ann Lee", "ann@example.org"), Contact("Bob Roe", "bob@example.org"), Contact("Cy Day", "cy@example.org") }, 0);
        }

        [Test]
        public void ListsContactsAndSkipsOneWithoutAddress()
        {
            Open(new[] { Contact("Ann Lee", "ann@example.org,alias"), Contact("Nobody"), Contact("Bob Roe", "bob@example.org") }, 25);

            Assert.AreEqual(new[] { "Ann Lee|ann@example.org|2", "Bob Roe|bob@example.org|2" }, Texts());
        }

        [Test]
        public void MailboxWordingFor25AndFolderWordingOtherwise()
        {
            Open(new[] { Contact("Ann Lee", "ann@example.org") }, 25);
            string mailboxTab = Boxes.Get<TabPage>(form, "TabPage_1").Text, mailboxLabel = Boxes.Get<Label>(form, "label1").Text;
            form.Dispose();
            Open(new[] { Contact("Ann Lee", "ann@example.org") }, 0);

            Assert.AreEqual("Select Mailboxes to Migrate.", mailboxTab);
            Assert.AreEqual("Select Mailbox(es) to Migrate.", Boxes.Get<TabPage>(form, "TabPage_1").Text);
            Assert.AreNotEqual(mailboxLabel, Boxes.Get<Label>(form, "label1").Text);
        }

        [Test]
        public void LoadsCsvAndKeepsRowsWhenFileCantBeRead()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "Dan Fox,dan@example.org", "a bad line", "Eve,eve@example.org,extra", "Fay Orr,fay@example.org" });
            Open(new[] { Contact("Ann Lee", "ann@example.org") }, 0);
            Boxes.Get<TabControl>(form, "tabControl").SelectedIndex = 1;
            boxes = new Boxes(path, "Open", "OK");

            Click("btnFolderNameList");
            Assert.AreEqual(new[] { "Dan Fox|dan@example.org|2", "Fay Orr|fay@example.org|2" }, Texts());
            Assert.AreEqual(0, Boxes.Get<TabControl>(form, "tabControl").SelectedIndex);

            // Held open without sharing, the file can't be read by the dialog's caller.
            Boxes.Get<TabControl>(form, "tabControl").SelectedIndex = 1;
            using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
                Click("btnFolderNameList");
            boxes.Stop();
            File.Delete(path);

            Assert.AreEqual(new[] { "Open", "Open", "Migration" }, boxes.Titles);
            Assert.AreEqual(new[] { "Dan Fox|dan@example.org|2", "Fay Orr|fay@example.org|2" }, Texts());
        }

        [Test]
        public void CsvWithNoRowsShowsInstructions()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "a bad line" });
            boxes = new Boxes(path, "Open", "OK");
            Open(null, 25);
            Boxes.Get<TabControl>(form, "tabControl").SelectedIndex = 1;

            Click("btnFolderNameList");
            boxes.Stop();
            File.Delete(path);

            Assert.AreEqual(new[] { "Email Migration", "Open", "Email Migration" }, boxes.Titles);
            Assert.AreEqual(0, Rows.Items.Count);
        }

        [Test]
        public void SelectAllTicksAndClearsEveryRow()
        {
            OpenThree();
            Rows.Items[1].Checked = true;
            CheckBox selectAll = Boxes.Get<CheckBox>(form, "ckbSelectAll");

            selectAll.Checked = true;
            Assert.IsTrue(Rows.Items.Cast<ListViewItem>().All(row => row.Checked));
            selectAll.Checked = false;
            Assert.IsFalse(Rows.Items.Cast<ListViewItem>().Any(row => row.Checked));
        }

        [Test]
        public void SelectReturnsTickedRowsInOrderAndCloses()
        {
            OpenThree();
            Rows.Items[2].Checked = true;
            Rows.Items[0].Checked = true;

            Click("btnSelectSourceFolder");

            Assert.AreEqual(new[] { "Ann Lee", "Cy Day" }, form.strUserName);
            Assert.AreEqual(new[] { "ann@example.org", "cy@example.org" }, form.strAccountsSelected);
            Assert.AreEqual(2, form.iButtonPressed);
            Assert.IsFalse(form.Visible);
        }

        [Test]
        public void SelectWithNoneTickedWarnsAndStaysOpen()
        {
            OpenThree();
            boxes = new Boxes(null, "OK");

            Click("btnSelectSourceFolder");
            boxes.Stop();

            Assert.AreEqual(new[] { "Migration" }, boxes.Titles);
            Assert.AreEqual(-1, form.iButtonPressed);
            Assert.IsTrue(form.Visible);
        }

        [Test]
        public void CancelClosesOnlyWhenAnsweredYes()
        {
            OpenThree();
            boxes = new Boxes(null, "No");
            Click("btnCancel");
            boxes.Stop();
            Assert.AreEqual(new[] { "Migration" }, boxes.Titles);
            Assert.IsTrue(form.Visible);
            Assert.AreEqual(-1, form.iButtonPressed);

            boxes = new Boxes(null, "Yes");
            Click("btnCancel");
            boxes.Stop();
            Assert.IsFalse(form.Visible);
            Assert.AreEqual(1, form.iButtonPressed);
        }

        [Test]
        public void ShownWithEmptyListShowsInstructions()
        {
            boxes = new Boxes(null, "OK");
            Open(null, 0);
            boxes.Stop();

            Assert.AreEqual(new[] { "Email Migration" }, boxes.Titles);
        }

        [Test]
        public void BuildListMarksAttachmentsAndFillsColumns()
        {
            form = new SearchMails(null, 0);
            DateTime delivered = new DateTime(2026, 3, 4, 5, 6, 7);
            MapiMessage mail = new MapiMessage { DeliveryTime = delivered, SenderName = "Ann Lee", DisplayTo = "Bob Roe", Subject = "Report" };
            mail.Attachments.Add("report.pdf");

            ListViewItem withAttachment = form.BuildList(mail);
            mail.Attachments.Clear();
            ListViewItem without = form.BuildList(mail);

            Assert.AreEqual(0, withAttachment.ImageIndex);
            Assert.AreEqual(new[] { "", delivered.ToLongDateString() + " " + delivered.ToLongTimeString(), "Ann Lee", "Bob Roe", "Report" },
                withAttachment.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray());
            Assert.AreEqual(1, without.ImageIndex);
        }
    }
}
