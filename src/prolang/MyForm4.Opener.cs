using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace prolang {
    public partial class MyForm4 {

        // The full paths behind the drop-down's clipped texts, in the drop-down's order.
        List<string> FILE_PATHS = new List<string>();

        /// <summary>
        /// The opener hands the items of the list here before the form is shown.
        /// </summary>
        public void Set_ListItems(string[] items) {
            listBox1.Items.Clear();
            listBox1.Items.AddRange(items);
            LB1_ItemCounts = items.Length;
        }

        /// <summary>
        /// The same entries Comb_TexAdd puts into the drop-down, unclipped.
        /// </summary>
        public void Set_FilePaths(string now, String text0) {
            FILE_PATHS.Clear();
            if (now == "") {
                FILE_PATHS.Add(System.Windows.Forms.Application.StartupPath + "\\default.jpl");
            }
            foreach (string path in text0.Split(';')) {
                if (path != "") {
                    FILE_PATHS.Add(path);
                }
            }
            if (now != "" && !FILE_PATHS.Contains(now)) {
                FILE_PATHS.Insert(0, now);
            }
        }

        private void cForm4Pauseing() {
            timer42.Enabled = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            if (Module1.SSN_BUTTONFORM_STATUS == 1 && comboBox1.SelectedIndex >= 0) {
                cB1_SelectedIndex = comboBox1.SelectedIndex;
                // timer41 moves the chosen entry to the front, and so does this list.
                string path = FILE_PATHS[cB1_SelectedIndex];
                FILE_PATHS.RemoveAt(cB1_SelectedIndex);
                FILE_PATHS.Insert(0, path);
                comboBox1.Enabled = false;
                Form1.cForm1.ButtonForm_Load(path);
            }
        }

        private void listBox1_MouseUp(object sender, MouseEventArgs e) {
            int index = listBox1.IndexFromPoint(e.Location);
            if (Module1.SSN_BUTTONFORM_STATUS == 1 && index >= 0 && index < LB1_ItemCounts) {
                comboBox1.Enabled = false;
                Form1.cForm1.ButtonForm_Ask(listBox1.Items[index].ToString());
            }
        }
    }
}
