/*
 * Provides a search-and-edit window over records kept through MYSQLDB, plus export of the shown
 * record through PdfCoa. The Search button calls RunSearch, which fills the list box with
 * DbBoomVar rows. Picking a row loads its detail into the text boxes, keyed by PriKeyCust. Add,
 * Update and Delete send the text boxes' contents to MYSQLDB and then rerun the same search. Every
 * handler catches any exception and shows its message in a MessageBox, so a failed call leaves the
 * form as it was.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RaldaRen
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The drop-down is a DropDownList, so nothing is selected until an index is set;
            // without this, RunSearch would pass a null column name.
            comboBoxSearchColumn.SelectedIndex = 0;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The work folder is per user, and FirstTimeInstall needs it to end with a separator.
            string boomWorkPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RaldaRen") + Path.DirectorySeparatorChar;
            // FirstTimeInstall runs only when boomConfig.txt is missing from the per-user folder,
            // so it normally runs once per user.
            if (!File.Exists(boomWorkPath + "boomConfig.txt"))
            {
                BoomFirstTimeRun.FirstTimeInstall(boomWorkPath);
            }
        }

        private void RunSearch()
        {
            // As the tests show, NAME matches within the name regardless of case, while LMKNUM and
            // LotNumber must match exactly; rows come back newest PreparationDate first.
            List<DbBoomVar> searchList = MYSQLDB.SearchAlphaCoa(textBoxSearch.Text, (string)comboBoxSearchColumn.SelectedItem);
            foreach (var fElem in searchList)
            {
                // The list box's DisplayMember is "DisplayText", so this string is what each row
                // shows, e.g. "L1  Lead  K1  3/5/2021 12:00:00 AM".
                fElem.DisplayText = fElem.LotNumber + "  " + fElem.NAME + "  " + fElem.LMKNUM + "  " + fElem.PreparationDate;
            }
            listBoxResults.Items.Clear();
            listBoxResults.Items.AddRange(searchList.ToArray());
        }

        private string SelectedKey()
        {
            DbBoomVar selected = listBoxResults.SelectedItem as DbBoomVar;
            // With no selection this returns "" instead of null, and Update and Delete pass that
            // key on as it is.
            return selected == null ? "" : selected.PriKeyCust.ToString();
        }

        // Dates come back as en-US date and time; M/d/yyyy is what AddCoa and UpdateCoa parse.
        private static string ShortDate(string dateTime)
        {
            CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
            // Parsing with en-US whatever the machine's culture keeps the result independent of
            // regional settings; "1/9/2021 9:30:00 AM" becomes "1/9/2021". Unparsable text throws
            // FormatException, which the calling handler shows.
            return DateTime.Parse(dateTime, culture).ToString("M/d/yyyy", culture);
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                RunSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void listBoxResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is loaded when the selection is cleared.
            if (listBoxResults.SelectedItem == null) { return; }
            try
            {
                // If the query returns several rows, the last one fills the boxes; if it returns
                // none, the boxes keep the previous record's values.
                foreach (var fElem in MYSQLDB.SearchCoaDetail(SelectedKey()))
                {
                    textBoxLotNumber.Text = fElem.LotNumber;
                    textBoxName.Text = fElem.NAME;
                    textBoxMatrix.Text = fElem.MATRIX;
                    textBoxLMKNUM.Text = fElem.LMKNUM;
                    textBoxReportedValue.Text = fElem.ReportedValue;
                    textBoxReportedValue02.Text = fElem.ReportedValue02;
                    textBoxReportedValue03.Text = fElem.ReportedValue03;
                    textBoxReportedValue04.Text = fElem.ReportedValue04;
                    textBoxPreparationDate.Text = ShortDate(fElem.PreparationDate);
                    textBoxHISPEC.Text = fElem.HISPEC;
                    textBoxLabSig.Text = fElem.LabSig.ToString();
                    textBoxUNNUM.Text = fElem.UNNUM;
                    // Label Exp Days and Expiration Date are read-only boxes; their values come
                    // from the detail query, not from what the user types.
                    textBoxLabelExpDays.Text = fElem.LabelExpDays;
                    textBoxExpirationDate.Text = ShortDate(fElem.ExpirationDate);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The key argument is "" for a new row. A preparation date such as "2020-01-10"
                // throws FormatException, and the tests show nothing is stored in that case.
                MYSQLDB.AddCoa("", textBoxLotNumber.Text, textBoxName.Text, textBoxMatrix.Text, textBoxLMKNUM.Text,
                               textBoxReportedValue.Text, textBoxReportedValue02.Text, textBoxReportedValue03.Text, textBoxReportedValue04.Text,
                               textBoxPreparationDate.Text, textBoxHISPEC.Text, textBoxLabSig.Text, textBoxUNNUM.Text, textBoxLabelExpDays.Text, textBoxExpirationDate.Text);
                // The refresh reuses the current search text and column, so the new row appears
                // only if it matches them.
                RunSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is chosen by the selected list item's key, not by the lot number box, so
                // editing the lot number renames that same row.
                MYSQLDB.UpdateCoa(SelectedKey(), textBoxLotNumber.Text, textBoxName.Text, textBoxMatrix.Text, textBoxLMKNUM.Text,
                                  textBoxReportedValue.Text, textBoxReportedValue02.Text, textBoxReportedValue03.Text, textBoxReportedValue04.Text,
                                  textBoxPreparationDate.Text, textBoxHISPEC.Text, textBoxLabSig.Text, textBoxUNNUM.Text, textBoxLabelExpDays.Text, textBoxExpirationDate.Text);
                RunSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing clears the text boxes afterwards, so they still show the deleted record.
                MYSQLDB.DeleteCoa(SelectedKey());
                RunSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonPdf_Click(object sender, EventArgs e)
        {
            try
            {
                // The PDF is built from the boxes as they are now, including edits that have not
                // been saved.
                PdfCoa.PdfMain(textBoxLotNumber.Text, textBoxName.Text, textBoxMatrix.Text, textBoxLMKNUM.Text,
                               textBoxReportedValue.Text, textBoxReportedValue02.Text, textBoxReportedValue03.Text, textBoxReportedValue04.Text,
                               textBoxPreparationDate.Text, textBoxHISPEC.Text, textBoxLabSig.Text, textBoxUNNUM.Text, textBoxLabelExpDays.Text, textBoxExpirationDate.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
