using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace MSGYahooWizard.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        private MainWindow window;
        private Boxes boxes;

        [SetUp]
        public void OpenWindow()
        {
            window = new MainWindow();
            window.Show();
        }

        [TearDown]
        public void CloseWindow()
        {
            if (boxes != null)
                boxes.Stop();
            window.Dispose();
        }

        private string[] ValuesFor(int option)
        {
            Boxes.Get<NumericUpDown>(window, "nudOption").Value = option;
            return Boxes.Get<TextBox>(window, "tbxOptionValues").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }

        [Test]
        public void OptionFillsItsValuesOverEmptyDefaults()
        {
            Assert.AreEqual(new[] { "#25926", "#25961", "#25984", "#26007", "" }, ValuesFor(2));
            Assert.AreEqual(new[] { "#25675", "#25710", "#25731", "#25754", "#25773" }, ValuesFor(0));
            Assert.AreEqual(new[] { "", "", "", "", "" }, ValuesFor(7));
        }

        [Test]
        public void SelectionInSearchMailsComesBack()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "Dan Fox,dan@example.org", "Fay Orr,fay@example.org" });
            Boxes.Get<NumericUpDown>(window, "nudOption").Value = 25;
            boxes = new Boxes(path, "Open", "OK");

            Boxes.Run(Boxes.Get<Button>(window, "btnSearchMails").PerformClick);
            SearchMails searchMails = (SearchMails)window.OwnedForms[0];
            Boxes.Get<TabControl>(searchMails, "tabControl").SelectedIndex = 1;
            Boxes.Get<Button>(searchMails, "btnFolderNameList").PerformClick();
            Boxes.Get<ListView>(searchMails, "lvwMailboxesItems").Items[1].Checked = true;
            Boxes.Get<Button>(searchMails, "btnSelectSourceFolder").PerformClick();
            File.Delete(path);

            Assert.AreEqual(25, searchMails.iListViewSelectedIndex);
            Assert.AreEqual(window.Text, searchMails.strMessageBoxCaption);
            Assert.AreEqual(new[] { "Fay Orr, fay@example.org" }, Boxes.Get<TextBox>(window, "tbxSelected").Lines);
        }
    }
}
