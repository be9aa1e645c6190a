using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Speech.Recognition;
using cliext;

namespace prolang
{
	public partial class Form1
	{
		// The main window, for the parts (the button form, the server and F2 threads) that reach it.
		internal static Form1 cForm1;

		// cmd_history reads index PTR + 1 up to 10000, so the array holds 10002 slots.
		internal String[] FORM1_HISTORY_CMD = new String[10002];
		internal int FORM1_HISTORY_CMD_ADDPTR = 0;
		internal int FORM1_HISTORY_CMD_PTR = 0;
		internal String[] SSN_INPUT_ARRAY = new String[] { "" };
		internal int SSN_INPUT_ARRAY_INDEX = 0;
		internal String CLASS_INI_AZ_LIST = "AAAAAAAAA";
		internal String CLASS_INI_PATH;
		internal vector voice_queue = new vector();
		internal vector SSN_FORWARD_REASONING_ARRAY = new vector();
		internal Choices chooices = new Choices();
		private Regex han_hatena_reg = new Regex("^\\?");
		private Regex han_hatena_reg2 = new Regex("^\\?");
		private Regex zen_hatena_reg = new Regex("^？");
		private Regex zen_hatena_reg2 = new Regex("^？");
		internal FormTemplateLearning1 cFormTemplateLearning1;

		// The statements and rules of the list, in list order, without their numbers.
		internal System.Collections.Generic.List<String> FORM1_LIST_LINES = new System.Collections.Generic.List<String>();

		public Form1()
		{
			InitializeComponent();
			cForm1 = this;
			cFormTemplateLearning1 = new FormTemplateLearning1(this);
			Form1_Startup();
		}

		/// <summary>
		/// The start: "-server PORT" starts server mode, where the window also answers over HTTP.
		/// </summary>
		[STAThread]
		public static void Main(String[] args)
		{
			Application.EnableVisualStyles();
			int server = Array.IndexOf(args, "-server");
			Module1.SSN_SERVER_MODE_ON_IS = server >= 0 && server + 1 < args.Length;
			Form1 form = new Form1();
			if (Module1.SSN_SERVER_MODE_ON_IS)
			{
				form.Load += delegate
				{
					unsafe
					{
						Module1.call_web_server(null, args[server + 1], 1);
					}
				};
			}
			Application.Run(form);
		}
	}
}
