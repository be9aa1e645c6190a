using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace prolang
{
	public partial class Form1
	{
		// While class.ini is read back, choosing its class and letter does not write it again.
		private bool class_ini_loading = false;

		private void Form1_Startup()
		{
			Set_NET_Flag(Net_Licence_Check());
			Set_MAX_LINE();
			Module1.SSN_VariableForDisplay_IS = true;
			Module1.SSN_LANGUAGE_NUM = 1;
			CLASS_INI_PATH = Path.Combine(Application.StartupPath, "class.ini");
			Load_CLASS_INI();
			RegistryKey rkey = Registry.CurrentUser.OpenSubKey("jd_prolog", false);
			if (rkey != null && Convert.ToString(rkey.GetValue("lang", 1)) == "2")
			{
				Module1.SSN_LANGUAGE_NUM = 2;
				langchange(2);
			}
			listBox2.Items.Add(Get_version_name() + Module1.LICENSE_AUTHENTICATED_TEXT(textBox3.Text));
			Load_List_File(Path.Combine(Application.StartupPath, "default.jpl"));
		}

		/// <summary>
		/// The licence gate: true, which stops the action, for the licence numbers that
		/// Get_version_name calls 未認証版.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public Boolean check_LICENSE_AUTHENTICATED(int feature, int licence)
		{
			switch (licence)
			{
				case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
				case 9: case 10: case 11:
				case 19: case 20: case 21: case 22: case 23: case 24:
				case 59: case 79: case 89: case 99: case 8800:
					return false;
				default:
					return true;
			}
		}

		private void Load_CLASS_INI()
		{
			class_ini_loading = true;
			String class_now = "";
			if (File.Exists(CLASS_INI_PATH))
			{
				foreach (String line in File.ReadAllLines(CLASS_INI_PATH))
				{
					int eq = line.IndexOf(" = ");
					if (eq < 0) continue;
					String key = line.Substring(0, eq);
					String value = line.Substring(eq + 3);
					if (key == "CLASS_NOW") class_now = value;
					else if (key == "CLASS_AZ" && value.Length == comboBox1.Items.Count) CLASS_INI_AZ_LIST = value;
					else if (key == "USER_PASS") textBox3.Text = value;
				}
			}
			comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(class_now));
			class_ini_loading = false;
		}

		private void comboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (comboBox1.SelectedIndex >= 0)
			{
				comboBox2.SelectedItem = CLASS_INI_AZ_LIST.Substring(comboBox1.SelectedIndex, 1);
			}
		}

		private void comboBox2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (!class_ini_loading) Save_CLASS_INI();
		}

		private void textBox3_Leave(System.Object sender, System.EventArgs e)
		{
			Save_CLASS_INI();
		}
	}
}
