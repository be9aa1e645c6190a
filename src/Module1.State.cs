internal partial class Module1
{
	// The button form (MyForm4): its status code, the paging direction, its font size and list mode.
	internal static int SSN_BUTTONFORM_STATUS;
	internal static int SSN_BUTTON_DIRECTION;
	internal static int F_SIZE = 48;
	internal static int F_LISTBOX1_STATUS = 0;

	// The main window's session state.
	internal static int SSN_CUR_ADDVAR_NUM;
	internal static int SSN_LANGUAGE_NUM;
	internal static int SSN_NUM_LICENSE_AUTHENTICATED;
	internal static bool SSN_RECOGNIZE_PAUSE_FLAG;
	internal static bool SSN_COMMANDLIST_UPDATED_FLAG;
	internal static bool SSN_SPEECH_RECOG_ON_IS;
	internal static int SSN_TEMP_LIST_MAXLINE_NUM;
	internal static bool NOW_SPEAKING;
	internal static bool QP_FORM3_EDAGARI_MUST_REFRESH_IS;
	internal static int cForm3_STATUS;
	internal static int debug_display_count;
	internal static int threadproc_count;

	internal static bool SSN_SERVER_MODE_ON_IS;
	internal static bool SSN_VariableForDisplay_IS;
	internal static int StructureStatus;
}
