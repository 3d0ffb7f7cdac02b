/*
 * Drives the main form end to end: it points the per-user config folder at a new temp directory,
 * seeds a label and a row through CoaTests helpers, and shows the form while a timer closes other
 * windows. It then checks the written config, searches by lot number and checks the detail fields
 * filled from the single result.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RaldaRen.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void FirstRunWritesConfigThenSearchAndSelectionFillDetail()
        {
            // Under Mono the per-user application data folder follows XDG_CONFIG_HOME.
            string configHome = Path.Combine(Path.GetTempPath(), "RaldaRenTest" + CoaTests.NewTag());
            // A new tagged folder holds no config yet, so each run starts from an empty config
            // location.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            string tag = CoaTests.NewTag();
            // The row's third value names this label, whose 30 becomes the expiration days checked
            // below.
            CoaTests.AddLabel("K" + tag, "30");
            CoaTests.AddRow("L" + tag, "Lead " + tag, "K" + tag, "1/10/2020");

            using (Form1 form = new Form1())
            using (Timer closer = new Timer { Interval = 100 })
            {
                // Closes the "FIRST TIME RUN" box, and any error box, so that the test goes on.
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { box.Close(); }
                };
                closer.Start();
                form.Show();
                Assert.Contains("CONFIG_LIC=DEMO", File.ReadAllText(Path.Combine(configHome, "RaldaRen", "boomConfig.txt")));

                form.Controls["textBoxSearch"].Text = "L" + tag;
                ((ComboBox)form.Controls["comboBoxSearchColumn"]).SelectedItem = "LotNumber";
                ((Button)form.Controls["buttonSearch"]).PerformClick();
                ListBox results = (ListBox)form.Controls["listBoxResults"];
                // The result line shows the date as a full date-time at midnight, while the detail
                // box shows only the date.
                Assert.Equal("L" + tag + "  Lead " + tag + "  K" + tag + "  1/10/2020 12:00:00 AM", results.GetItemText(Assert.Single(results.Items)));
                results.SelectedIndex = 0;

                Assert.Equal("Lead " + tag, form.Controls["textBoxName"].Text);
                Assert.Equal("1/10/2020", form.Controls["textBoxPreparationDate"].Text);
                Assert.Equal("30", form.Controls["textBoxLabelExpDays"].Text);
                // Worked example: 1/10/2020 plus 30 days gives 2/9/2020.
                Assert.Equal("2/9/2020", form.Controls["textBoxExpirationDate"].Text);
                closer.Stop();
            }
        }
    }
}
