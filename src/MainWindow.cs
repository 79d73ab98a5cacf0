/*
 * Turns the number chosen in nudOption into up to five text values, shown one per line, and opens
 * a SearchMails window for that number. The chosen number lives in iSelectedOption. It is set on
 * every change of nudOption and read both by GetOptionStrings and by the search button. When a
 * SearchMails window closes, its result fields are read back and listed in tbxSelected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MSGYahooWizard
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Last value of nudOption, cast from decimal to int, so any fractional part is dropped.
        /// </summary>
        private int iSelectedOption;

        public MainWindow()
        {
            InitializeComponent();
            // Runs the change handler once so iSelectedOption and tbxOptionValues match the
            // starting value before the user touches anything.
            nudOption_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Takes the chosen option and shows its five values, each empty unless the option fills it.
        /// </summary>
        private void nudOption_ValueChanged(object sender, EventArgs e)
        {
            iSelectedOption = (int)nudOption.Value;
            // Starts all five as empty because ref arguments must be assigned and GetOptionStrings
            // leaves unset ones alone. Options 1 to 4 fill only four values, and any option
            // outside 0 to 4 fills none.
            string value1 = "", value2 = "", value3 = "", value4 = "", value5 = "";
            GetOptionStrings(ref value1, ref value2, ref value3, ref value4, ref value5);
            // For option 1 the fifth value stays empty, so the text ends with a line break. For an
            // unhandled option the box holds only four line breaks.
            tbxOptionValues.Text = string.Join(Environment.NewLine, new string[] { value1, value2, value3, value4, value5 });
        }

        /// <summary>
        /// Opens SearchMails for the chosen option; what it returns is shown when it closes.
        /// </summary>
        private void btnSearchMails_Click(object sender, EventArgs e)
        {
            // Shown without blocking, with this form as owner, so the result arrives through
            // FormClosed. Each click opens a separate window.
            SearchMails searchMails = new SearchMails(null, iSelectedOption);
            searchMails.strMessageBoxCaption = this.Text;
            searchMails.FormClosed += new FormClosedEventHandler(this.SearchMails_FormClosed);
            searchMails.Show(this);
        }

        /// <summary>
        /// Shows the name and login of each row selected in the closed SearchMails.
        /// </summary>
        private void SearchMails_FormClosed(object sender, FormClosedEventArgs e)
        {
            SearchMails searchMails = (SearchMails)sender;
            List<string> selected = new List<string>();
            // Rows are gathered only when iButtonPressed equals 2. Any other value leaves the list
            // empty, which clears tbxSelected.
            if (searchMails.iButtonPressed == 2)
            {
                // strAccountsSelected is read at the same index, so it needs at least as many
                // entries as strUserName. For example, "ann" with "a1" gives the line "ann, a1".
                for (int i = 0; i < searchMails.strUserName.Count; i++)
                {
                    selected.Add(searchMails.strUserName[i] + ", " + searchMails.strAccountsSelected[i]);
                }
            }
            // Replaces whatever an earlier closed window put there.
            tbxSelected.Lines = selected.ToArray();
        }

        /// <summary>
        /// Sets the ref arguments through a chain of equality tests on iSelectedOption. Option 0
        /// sets all five, options 1 to 4 set the first four, and any other value changes none. Each
        /// value comes from a call on A with a fixed number.
        /// </summary>
        private void GetOptionStrings(ref string value1, ref string value2, ref string value3, ref string value4, ref string value5)
        {
            if (iSelectedOption == 0)
            {
               value1 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25675);
               value2 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25710);
               value3 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25731);
               value4 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25754);
               value5 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25773);
            }
            else
            {
               if (iSelectedOption == 1)
               {
                  value1 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25804);
                  value2 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25841);
                  value3 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25878);
                  value4 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25905);
               }
               else
               {
                  if (iSelectedOption == 2)
                  {
                     value1 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25926);
                     value2 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25961);
                     value3 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(25984);
                     value4 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26007);
                  }
                  else
                  {
                     if (iSelectedOption == 3)
                     {
                        value1 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26024);
                        value2 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26065);
                        value3 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26102);
                        value4 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26137);
                     }
                     else
                     {
                        if (iSelectedOption == 4)
                        {
                           value1 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26154);
                           value2 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26177);
                           value3 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26190);
                           value4 = A.ccb7d8f75430a053dd8f828b0bfd6e855.c253a191111201940f0ca91e0b6fe1a7e(26203);
                        }
                     }
                  }
               }
            }
        }
    }
}
