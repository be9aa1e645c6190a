using System;
using System.Drawing;
using System.Windows.Forms;

namespace prolang
{
	/// <summary>
	/// The テンプレート学習 dialog: each non-empty line of its text box is registered as a statement,
	/// as if sent from the input, when OK is pressed; Cancel changes nothing.
	/// </summary>
	public class FormTemplateLearning1 : Form
	{
		private readonly Form1 owner;
		internal TextBox textBox1;
		internal Button OK;
		internal Button Cancel;

		public FormTemplateLearning1(Form1 owner)
		{
			this.owner = owner;
			textBox1 = new TextBox();
			OK = new Button();
			Cancel = new Button();
			SuspendLayout();
			textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			textBox1.Location = new Point(8, 8);
			textBox1.Multiline = true;
			textBox1.ScrollBars = ScrollBars.Vertical;
			textBox1.Size = new Size(368, 200);
			OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			OK.Location = new Point(220, 216);
			OK.Size = new Size(75, 24);
			OK.Text = "OK";
			OK.Click += new EventHandler(OK_Click);
			Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Cancel.DialogResult = DialogResult.Cancel;
			Cancel.Location = new Point(301, 216);
			Cancel.Size = new Size(75, 24);
			Cancel.Text = "キャンセル";
			AcceptButton = OK;
			CancelButton = Cancel;
			ClientSize = new Size(384, 248);
			Controls.Add(textBox1);
			Controls.Add(OK);
			Controls.Add(Cancel);
			StartPosition = FormStartPosition.CenterParent;
			Text = "テンプレート学習";
			ResumeLayout(false);
			PerformLayout();
		}

		private void OK_Click(System.Object sender, EventArgs e)
		{
			foreach (String line in textBox1.Lines)
			{
				if (line.Trim() != "")
				{
					owner.listBox2.Items.Add(line.Trim());
					owner.add_statement(line.Trim());
				}
			}
			textBox1.Text = "";
			DialogResult = DialogResult.OK;
		}
	}
}
