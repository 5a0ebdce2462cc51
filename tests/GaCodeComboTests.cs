/*
 * Checks that GaCodeCombo loads faculties from the script named by OLEDB_DATA_SOURCE and lists
 * them in FName reading order. It also checks that the combo reports the chosen GakubuCode through
 * UserClick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyControl;
using Xunit;

namespace MyControl.Tests
{
    public class GaCodeComboTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test sees only the codes raised by its
        /// own combo.
        /// </summary>
        private readonly List<string> codes = new List<string>();

        // Shows a form holding a GaCodeCombo over three faculties written out of reading order,
        // and returns the inner combo box.
        private ComboBox ShowCombo(Form form)
        {
            string strScript = Path.GetTempFileName();
            File.WriteAllText(strScript, "CREATE TABLE Gakubu (GakubuCode TEXT PRIMARY KEY, Name TEXT, FName TEXT);" +
                "INSERT INTO Gakubu VALUES ('01', '文学部', 'ブンガクブ');" +
                "INSERT INTO Gakubu VALUES ('02', '医学部', 'イガクブ');" +
                "INSERT INTO Gakubu VALUES ('03', '工学部', 'コウガクブ');");
            Environment.SetEnvironmentVariable("OLEDB_DATA_SOURCE", strScript);
            GaCodeCombo gaCodeCombo = new GaCodeCombo();
            gaCodeCombo.UserClick += (sender, e) => codes.Add(e.pstrGakkaCode);
            form.Controls.Add(gaCodeCombo);
            form.Show();
            // The script file is deleted only after Show, since the control is expected to read it
            // while it loads.
            File.Delete(strScript);
            return (ComboBox)gaCodeCombo.Controls[0];
        }

        [Fact]
        public void ListsFacultiesInReadingOrder()
        {
            using (Form form = new Form())
            {
                ComboBox combo = ShowCombo(form);
                Assert.Equal(new[] { "医学部", "工学部", "文学部" }, combo.Items.Cast<object>().Select(combo.GetItemText));
                // Loading selects the first sorted item, 医学部, so the first UserClick carries its
                // code 02.
                Assert.Equal("02", codes.First());
            }
        }

        [Fact]
        public void RaisesUserClickWithTheChosenCode()
        {
            using (Form form = new Form())
            {
                ComboBox combo = ShowCombo(form);
                // Index 2 in reading order is 文学部, whose code is 01.
                combo.SelectedIndex = 2;
                Assert.Equal("01", codes.Last());
            }
        }
    }
}
