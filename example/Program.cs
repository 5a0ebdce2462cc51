using System;
using System.Drawing;
using System.Windows.Forms;
using MyControl;

namespace GaCodeComboExample
{
    // A host form: a GaCodeCombo and a Label that shows the code of the faculty chosen.
    public static class Program
    {
        [STAThread()]
        public static void Main()
        {
            Form form = new Form();
            GaCodeCombo combo = new GaCodeCombo();
            Label label = new Label();
            label.Location = new Point(0, combo.Bottom);
            label.AutoSize = true;
            combo.UserClick += (sender, e) =>
            {
                label.Text = "GakubuCode: " + e.pstrGakkaCode;
                Console.WriteLine(label.Text);
            };
            form.Controls.Add(combo);
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
