/*
 * Holds compile-time constants in one class with no methods or state: Windows message identifiers
 * built on WM_USER, small command codes for the browser, fixed field widths, enumeration-style
 * integer codes, tone and sound-file settings, colour strings and CCDA identifier strings. Most
 * message identifiers are computed as offsets from WSIM_BASE, so changing WM_USER or WSIM_BASE
 * moves every one of them together. A few are written as plain literals and only agree with their
 * neighbours because the arithmetic happens to line up. Every member is const, so its value is
 * inlined at each place that references it.
 */
using System.Linq;

namespace Pelnomex.Constants
{
	/// <summary>
	/// Each member is a C# const, so the value is copied into any assembly that references it at
	/// compile time; after changing a value, recompile every dependent assembly or it keeps the old
	/// number. The class is not static and has a default public constructor, but instances carry no
	/// data.
	/// </summary>
	public class AppConstants
	{
		#region Winmsg.h

		/// <summary>
		/// 0x400 is 1024, the Windows base for messages private to a window class; every WSIM value
		/// below is built on it.
		/// </summary>
		public const int WM_USER = 0x400;
		/// <summary>
		/// 1024 + 1000 gives 2024. The highest offset used here is +342, giving 2366, well inside
		/// the private range that ends at 0x7FFF.
		/// </summary>
		public const int WSIM_BASE = (WM_USER + 1000);
		/// <summary>
		/// The first assigned offset is +4, so this is 2024 + 4 = 2028; offsets +1 to +3 are not
		/// given names in this class.
		/// </summary>
		public const int WSIM_TABLEUPDATE = (WSIM_BASE+4);
		public const int WSIM_REFRESH = (WSIM_BASE+5);
		public const int WSIM_CTLCHANGE = (WSIM_BASE+6);
		public const int WSIM_NETREFRESH = (WSIM_BASE+7);     // refresh all dialog boxes
		public const int WSIM_REQUESTINFO = (WSIM_BASE+8);    // a window requests info from another window
		public const int WSIM_CHARTLABEL = (WSIM_BASE+9);
		public const int WSIM_CHARTESTIMATE = (WSIM_BASE+10);
		public const int WSIM_PRINTLIST = (WSIM_BASE+11);
		/// <summary>
		/// Despite the WM_ prefix, this and the LVN_ and LBN_ entries are offsets from WSIM_BASE
		/// like their neighbours, not standard Windows notification values.
		/// </summary>
		public const int WM_HIDEEDIT = (WSIM_BASE+12);
		public const int WM_SHOWEDIT = (WSIM_BASE+13);
		public const int LVN_PAINTLIST = (WSIM_BASE+14);
		public const int WSIM_GETTIMEBLOCK = (WSIM_BASE+15);
		public const int WSIM_PROCEDURELIST = (WSIM_BASE+16);
		public const int WSIM_PRINTPTHISTORY = (WSIM_BASE+17);

		public const int WSIM_POPUPCLEVELSDLG = (WSIM_BASE+18);
		public const int WSIM_PROVIDERLEVELCHECK = (WSIM_BASE+19);
		public const int WSIM_PROVIDERLEVELUPDATE = (WSIM_BASE+20);
		public const int WSIM_CHARTEPRMANAGER = (WSIM_BASE+21);
		public const int WSIM_CHARTPERIOMANAGER = (WSIM_BASE+22);
		public const int WSIM_EMAILACKNOWLEDGE = (WSIM_BASE+23);

		/// <summary>
		/// Offsets +24 and +25 (2048 and 2049) are skipped here; before giving a new constant one
		/// of those values, check that nothing else uses it.
		/// </summary>
		public const int WSIM_POPUPCITYHELP = (WSIM_BASE+26);
		public const int WSIM_POPUPPROVHELP = (WSIM_BASE+27);
		public const int WSIM_POPUPROLODEXHELP = (WSIM_BASE+28);

		public const int WSIM_EDITLABORDER = (WSIM_BASE+29);
		public const int WSIM_EMAILSEND = (WSIM_BASE+30);
		public const int WSIM_EDITPTRECALL = (WSIM_BASE+31);
		public const int WSIM_GETCURRENTUSER = (WSIM_BASE+32);
		public const int WSIM_GETGROUPACCESS = (WSIM_BASE+33);
		public const int LBN_PAINTLIST = (WSIM_BASE+34);
		public const int WSIM_CALLAUTOSORT = (WSIM_BASE+35);
		public const int WSIM_GETWORDMAILINFO = (WSIM_BASE+36);
		public const int WSIM_WORDMAILSAVE = (WSIM_BASE+37);
		public const int WSIM_WORDMAILBACK = (WSIM_BASE+38);
		public const int WSIM_WORDMAILCOUNT = (WSIM_BASE+39);
		public const int WSIM_SETALERTS = (WSIM_BASE+40);
		public const int WSIM_MEDICALALERTS = (WSIM_BASE+41);
		public const int WSIM_GETPCHARTAPP = (WSIM_BASE+42);
		public const int WSIM_PATIENTSIGCONTRACT = (WSIM_BASE+43);
		public const int WSIM_CLOSECRYSTALREPORT = (WSIM_BASE+44);
		public const int WSIM_REFRESHTEETH = (WSIM_BASE+45);
		public const int WSIM_PADNOTIFY = (WSIM_BASE+46);
		public const int WSIM_CHECKINALERT = (WSIM_BASE+47);
		public const int WSIM_CHECKINPATIENTS = (WSIM_BASE+48);
		public const int WSIM_LABREQUEST = (WSIM_BASE+49);
		public const int WSIM_PATIENTLETTER = (WSIM_BASE+50);
		public const int WSIM_POPUPUSERHELP = (WSIM_BASE+51);
		public const int WSIM_PTXRAYINFO = (WSIM_BASE+52);
		public const int WSIM_ORTHOAPPTREQUEST = (WSIM_BASE+53);
		public const int WSIM_DOCRYSTALPRINT = (WSIM_BASE+54);
		public const int WSIM_PATIENTATTACH = (WSIM_BASE+55);
		/// <summary>
		/// Offset +56 (2080) is skipped between WSIM_PATIENTATTACH and this entry.
		/// </summary>
		public const int WSIM_STUDENTAPPROVAL = (WSIM_BASE+57);
		public const int WSIM_SELECTCOMMENT = (WSIM_BASE+58);
		public const int WSIM_ACTIONSHUTDOWN = (WSIM_BASE+59);
		public const int WSIM_SELECTSCHAPPT = (WSIM_BASE+60);
		public const int WSIM_SETPTINDICATOR = (WSIM_BASE+61);
		public const int WSIM_CHARTEDITMEDICALALERTS = (WSIM_BASE+62);
		public const int WSIM_TOOTHNOTES = (WSIM_BASE+63);
		public const int WSIM_OWNEDEPR_MANAGER = (WSIM_BASE+64);
		public const int WSIM_EDITREFERRAL = (WSIM_BASE+65);
		public const int WSIM_NEWTRXAPPT = (WSIM_BASE+66);
		public const int WSIM_NEWTRXREQUEST = (WSIM_BASE+67);
		public const int WSIM_SCHED_NEWTRXAPPT = (WSIM_BASE+68);
		public const int WSIM_SHOWAPPTRX = (WSIM_BASE+69);
		public const int WSIM_SHOWPTRECALL = (WSIM_BASE+70);
		public const int WSIM_OPENEMAIL = (WSIM_BASE+71);
		public const int WSIM_READPRIORITYEMAIL = (WSIM_BASE+72);
		public const int WSIM_CHARTHISTORY = (WSIM_BASE+73);
		public const int WSIM_CLEARCHARTHISTORYWND = (WSIM_BASE+74);
		public const int WSIM_EDITPATIENTINFO = (WSIM_BASE+75);
		public const int WSIM_ADDPTNEEDS = (WSIM_BASE+76);
		public const int WSIM_EDITPTNEEDS = (WSIM_BASE+77);
		public const int WSIM_EDITMEDICALALERTS = (WSIM_BASE+78);
		public const int WSIM_EHR_CHARTONTOOTH = (WSIM_BASE+79);
		/// <summary>
		/// Offset +80 (2104) is skipped between WSIM_EHR_CHARTONTOOTH and this entry.
		/// </summary>
		public const int WSIM_EHR_CHARTISOBJECTPROC = (WSIM_BASE+81);
		public const int WSIM_EHR_CHARTISSELECTABLE = (WSIM_BASE+82);
		public const int WSIM_EHR_CHARTISCROWNPROC = (WSIM_BASE+83);
		public const int WSIM_EHR_UPDATEOPTBUTTON = (WSIM_BASE+84);
		public const int WSIM_EHR_SAVEOPTIONS = (WSIM_BASE+85);
		public const int WSIM_EHR_OPTIONS = (WSIM_BASE+86);
		public const int WSIM_EHR_SYSKEY = (WSIM_BASE+87);
		public const int WSIM_EHR_SWAPTOPDLG = (WSIM_BASE+88);
		public const int WSIM_EHR_ADDGENERALNOTES = (WSIM_BASE+89);
		public const int WSIM_EHR_ADDTOOTHNOTES = (WSIM_BASE+90);
		public const int WSIM_EHR_NEWCHARTADD = (WSIM_BASE+91);
		public const int WSIM_EHR_KILLCHARTADD = (WSIM_BASE+92);
		public const int WSIM_EHR_PROCLSTSELCHANGED = (WSIM_BASE+93);
		public const int WSIM_EHR_PROCDTLEDITCHANGED = (WSIM_BASE+94);
		public const int WSIM_EHR_SITE1DTLEDITCHANGED = (WSIM_BASE+95);
		public const int WSIM_EHR_SITE2DTLEDITCHANGED = (WSIM_BASE+96);
		public const int WSIM_EHR_SURFDTLEDITCHANGED = (WSIM_BASE+97);
		public const int WSIM_EHR_SITESURFSELECTED = (WSIM_BASE+98);
		public const int WSIM_EHR_CHANGEPERIODISPCOND = (WSIM_BASE+99);
		public const int WSIM_EHR_PROCLSTDBLCLICK = (WSIM_BASE+100);
		public const int WSIM_EHR_ACTIVATE = (WSIM_BASE+101);
		public const int WSIM_EHR_ISXRAYLINKED = (WSIM_BASE+102);
		public const int WSIM_EHR_LAUNCHXRAY = (WSIM_BASE+103);
		public const int WSIM_EHR_PROCEDURECHANGE = (WSIM_BASE+104);
		public const int WSIM_EHR_GETTEETH = (WSIM_BASE+105);
		public const int WSIM_EHR_DSPWNDLBUTTONDOWN = (WSIM_BASE+106);
		public const int WSIM_EHR_DSPWNDLBTNDBLCLICK = (WSIM_BASE+107);
		public const int WSIM_EHR_GADGETWNDLBUTTONDOWN = (WSIM_BASE+108);
		public const int WSIM_EHR_TXPLANTXPOPTCHANGE = (WSIM_BASE+109);
		public const int WSIM_EHR_TXPLANTOOTHCHANGE = (WSIM_BASE+110);
		public const int WSIM_EHR_TXPLANSHOWFLAG = (WSIM_BASE+111);
		public const int WSIM_EHR_RELOADIMAGES = (WSIM_BASE+112);
		public const int WSIM_EHR_APPROVAL = (WSIM_BASE+113);
		public const int WSIM_EPR_RELOADFORM = (WSIM_BASE+114);
		public const int WSIM_EHR_ISSPLITSCREEN = (WSIM_BASE+115);
		public const int WSIM_KITTYPE = (WSIM_BASE+116);
		public const int WSIM_SUNDRY = (WSIM_BASE+117);
		public const int WSIM_INSTRUMENT = (WSIM_BASE+118);
		public const int WSIM_ROLO_NOACCESSMSG = (WSIM_BASE+119);
		public const int WSIM_KIT = (WSIM_BASE+120);
		public const int WSIM_EHR_RESTARTIMGSW = (WSIM_BASE+121);
		public const int WSIM_TRXMED = (WSIM_BASE+122);
		public const int WSIM_PTEXPOSURECOUNT = (WSIM_BASE+123);
		public const int WSIM_AUTOCHECKOUT = (WSIM_BASE+124);
		public const int WSIM_MINICHECKOUT = (WSIM_BASE+125);
		public const int WSIM_SETTRTLIST = (WSIM_BASE+126);
		public const int WSIM_NOPTCONSENT = (WSIM_BASE+127);
		public const int WSIM_SELECTCONSENTTXS = (WSIM_BASE+128);
		public const int WSIM_ADDTXBASEDCONSENT = (WSIM_BASE+129);
		public const int WSIM_TXCONSENTHISTORY = (WSIM_BASE+130);
		public const int WSIM_REBATCHCLAIM = (WSIM_BASE+131);
		public const int WSIM_NEEDCODES = (WSIM_BASE+132);
		public const int WSIM_PICKRECPIENT = (WSIM_BASE+133);
		public const int WSIM_EDITPTPROD = (WSIM_BASE+134);
		public const int WSIM_FORMPROC = (WSIM_BASE+135);
		public const int WSIM_VIEWTREATME2 = (WSIM_BASE+136);
		public const int WSIM_TXPLANSCANCONTRACT = (WSIM_BASE+137);
		public const int WSIM_TXPLANDTXNOTECODES = (WSIM_BASE+138);
		public const int WSIM_PROCFEESCHEDULES = (WSIM_BASE+139);
		public const int WSIM_PITEMATTACHMENT = (WSIM_BASE+140);
		public const int WSIM_SETPATIENT = (WSIM_BASE+141);
		public const int WSIM_PICKINTELLISENSE = (WSIM_BASE+142);
		public const int WSIM_OPENWORDMAILLETTER = (WSIM_BASE+143);
		public const int WSIM_USERFORMS = (WSIM_BASE+144);
		public const int WSIM_AUTOBATCHCLAIMS = (WSIM_BASE+145);
		public const int WSIM_PLAN_APPT = (WSIM_BASE+146);
		/// <summary>
		/// These four are literals rather than offsets. 2171 through 2174 equal WSIM_BASE + 147
		/// through + 150, so they stay in sequence only while WSIM_BASE is 2024. If the base
		/// changes, these will no longer match the computed entries around them.
		/// </summary>
		public const int WSIM_APP_SCHEDULE = 2171;
		public const int WSIM_APP_SCHEDULE_EXPERT = 2172;
		public const int WSIM_SCH_SCHEDULE = 2173;
		public const int WSIM_SCH_SCHEDULE_EXPERT = 2174;
		/// <summary>
		/// Resumes the offset form at +151, which is 2175, directly after the literal 2174 above.
		/// </summary>
		public const int WSIM_CREATE_APPT_REQUEST = (WSIM_BASE+151);
		public const int WSIM_SCH_MOVE_TO_AVLBLTY = (WSIM_BASE+152);
		public const int WSIM_MEDDIAGLIST = (WSIM_BASE+153);
		public const int WSIM_EHR_DIAGNOSISLSTSELCHANGED = (WSIM_BASE+154);
		public const int WSIM_EHR_DIAGNOSISLSTDBLCLICK = (WSIM_BASE+155);
		/// <summary>
		/// Another literal. 2180 is WSIM_BASE + 156, which fills the gap between +155 on the line
		/// before and +157 on the line after.
		/// </summary>
		public const int WSIM_GETEHROPTS = 2180;
		public const int WSIM_EHR_EXPERTLSTSELCHANGED = (WSIM_BASE+157);
		public const int WSIM_EHR_EXPERTLSTDBLCLICK = (WSIM_BASE+158);
		public const int WSIM_CHART_CLINICALNOTEHELP = (WSIM_BASE+159);
		public const int WSIM_EHR_QUICKLISTS = (WSIM_BASE+160);
		public const int WSIM_PREVCARE_UPDATE = (WSIM_BASE+161);
		public const int WSIM_PREVCARE_DETAILS = (WSIM_BASE+162);
		public const int WSIM_PREVCARE_DATES = (WSIM_BASE+163);
		public const int WSIM_PREVCARE_XRAYINFO = (WSIM_BASE+164);
		public const int WSIM_UGROUP = (WSIM_BASE+165);
		public const int WSIM_SCHD_PTAPPTS = (WSIM_BASE+166);
		public const int WSIM_SHOWPTRECALLHIS = (WSIM_BASE+167);
		/// <summary>
		/// Offset +168 (2192) is skipped between WSIM_SHOWPTRECALLHIS and this entry.
		/// </summary>
		public const int WSIM_BEEPONSCAN = (WSIM_BASE+169);
		public const int WSIM_DELETEDLG = (WSIM_BASE+170);
		public const int WSIM_APPT_PLANNING = (WSIM_BASE+171);
		public const int WSIM_SCHED_APPT_PLANNING = (WSIM_BASE+172);
		public const int WSIM_LOGOFF_KILLNOTEDLGS = (WSIM_BASE+173);
		public const int WSIM_LOGOFF_KILLWORDMAILFILES = (WSIM_BASE+174);
		public const int WSIM_LOGOFF_CLEARMENUS = (WSIM_BASE+175);
		public const int WSIM_LOGOFF_REMOVEMODICONS = (WSIM_BASE+176);
		public const int WSIM_LOGON_CLEARXRAYHANDLERS = (WSIM_BASE+177);
		public const int WSIM_LOGON_LOADMENUS = (WSIM_BASE+178);
		public const int WSIM_LOGON_SETUPCLIENT = (WSIM_BASE+179);
		public const int WSIM_LOGON_SETUSER = (WSIM_BASE+180);
		public const int WSIM_LOGON_INITAPP = (WSIM_BASE+181);
		public const int WSIM_LOGON_PROCESSLOGON = (WSIM_BASE+182);
		public const int WSIM_LOGON_SETSTATIONIDS = (WSIM_BASE+183);
		public const int WSIM_LOGON_SETAUDITUSER = (WSIM_BASE+184);
		public const int WSIM_GETAUDITUSER = (WSIM_BASE+185);
		public const int WSIM_LOAD_PAT_MNU_ARRAY = (WSIM_BASE+186);
		public const int WSIM_SELECTOREDITAPPT = (WSIM_BASE+187);
		public const int WSIM_MDI_EDICLAIMS = (WSIM_BASE+188);
		public const int WSIM_STARTCHECK = (WSIM_BASE+189);
		public const int WSIM_INSCOHELPER = (WSIM_BASE+190);
		public const int WSIM_EDIADDCLMHIS = (WSIM_BASE+191);
		public const int WSIM_EDIREFAFTERTXERR = (WSIM_BASE+192);
		public const int WSIM_DGV_CELLCHANGE = (WSIM_BASE+193);
		public const int WSIM_DGV_CONTEXTMENU = (WSIM_BASE+194);
		public const int WSIM_DGV_DBLCLICKCELL = (WSIM_BASE+195);
		public const int WSIM_DGV_ICONCLICK = (WSIM_BASE+196);
		public const int WSIM_ADDLABCOSTATTACH = (WSIM_BASE+197);
		public const int WSIM_VIEWLABCOSTATTACH = (WSIM_BASE+198);
		public const int WSIM_DELETELABCOSTATTACH = (WSIM_BASE+199);
		public const int WSIM_SCH_SCHEDULE_EXPERTLIST = (WSIM_BASE + 200);
		public const int WSIM_AUTOBATCHCLAIMSINAUTOMODE = (WSIM_BASE+201);
		public const int WSIM_CONSREQPROC = (WSIM_BASE + 202);
		public const int WSIM_DELETEAPPT = (WSIM_BASE + 203);
		public const int WSIM_VIEWMISSINGCONSENT = (WSIM_BASE + 204);
		public const int WSIM_AUTOADDTRXMED = (WSIM_BASE + 205);
		public const int WSIM_GETEHROPTSPTR = (WSIM_BASE + 206);
		public const int WSIM_MINIMIZE_TXPLAN = (WSIM_BASE + 207);
		public const int WSIM_DIAGLIST_NEW = (WSIM_BASE + 208);
		public const int WSIM_DIAGLIST_ADDEDITDONE = (WSIM_BASE + 209);
		public const int WSIM_ERX_MESSAGE = (WSIM_BASE + 210);
		public const int WSIM_MOUSEHOOK_MOUSEDOWN = (WSIM_BASE + 211);
		public const int WSIM_MOUSEHOOK_MOUSEMOVE = (WSIM_BASE + 212);
		public const int WSIM_DLG_PERFORMAUDIT = (WSIM_BASE + 213);
		public const int WSIM_FIND_UPDATETEMPLNOTE = (WSIM_BASE + 214);
		public const int WSIM_TIMELOG_SETUPWINDOW = (WSIM_BASE + 215);
		public const int WSIM_GETUSERVIAACTIVEDIR = (WSIM_BASE + 216);
		public const int WSIM_INVOICEONHOLD = (WSIM_BASE + 217);
		public const int WSIM_INVOICEOFFHOLD = (WSIM_BASE + 218);
		public const int WSIM_REPRINTINVOICE = (WSIM_BASE + 219);
		public const int WSIM_ISMIPACSBRIDGELINKED = (WSIM_BASE + 220);
		public const int WSIM_LAUNCHMIPACSWORKLIST = (WSIM_BASE + 221);
		public const int WSIM_F1 = (WSIM_BASE + 222);
		public const int WSIM_INVOICEHISTORY = (WSIM_BASE + 223);
		/// <summary>
		/// The last entry in the continuous run, at 2024 + 224 = 2248; the two entries after it
		/// jump to +291 and +342.
		/// </summary>
		public const int WSIM_EFORMS_MESSAGE = (WSIM_BASE + 224);

		//v6.2
		public const int WSIM_SIDEBAR_MESSAGE = (WSIM_BASE + 291);

		//v6.10
		public const int WSIM_SELECTSCHAPPT_FROMCALLER = (WSIM_BASE + 342);

		#endregion

		#region TalbeRelBrowserConstants.h

		/// <summary>
		/// These browser codes are small plain integers, separate from the WSIM message range.
		/// Within this group the values 1, 2, 9 and 10 are each used once.
		/// </summary>
		public const int BROWSER_SIDEBAR_LAUNCHMENU = 9;
		public const int BROWSER_SIDEBAR_GETMENUOPT = 10;

		// From CaptureView
		public const int BROWSER_CLOSE = 1;
		/// <summary>
		/// 2 follows BROWSER_CLOSE at 1. The same small numbers appear in other groups of this
		/// class, so a code only has meaning together with the group it came from.
		/// </summary>
		public const int BROWSER_ACTIVATE = 2;

		#endregion

		#region Exandef.h

		// Size of a VARCHAR2 field in the database
		public const int VARCHAR2_MAXSIZE = 4000;
		/// <summary>
		/// From here on, each _SIZE or _LEN constant is an independent literal width. Equal values
		/// in different groups, such as the 24 used for several city fields, are not linked, so
		/// changing one does not change the others.
		/// </summary>
		public const int MAX_TOOLTIP_SIZE = 2048;
		public const int EXTENSION_SIZE = 6;
		public const int POLICY_SIZE = 20;
		/// <summary>
		/// POLICY_SIZE (20) and this non-US variant (15) differ, so code must choose between them
		/// instead of assuming one width.
		/// </summary>
		public const int POLICY_SIZE_NON_US = 15;
		public const int PROC_DESCRIPTION_SIZE = 60;
		public const int PROC_PRINTDESC_SIZE = 30;
		public const int UNAPPROVED_DESCRIPTION_SIZE = 80;
		public const int USERLNAME_SIZE = 30;
		public const int USERFNAME_SIZE = 30;
		public const int USERMNAME_SIZE = 15;
		public const int PROVIDER_SIZE = 10;
		public const int SLEVELDESC_SIZE = 30;
		public const int BOOKNAME_SIZE = 63;
		public const int CLINICNAME_SIZE = 30;
		public const int CHARTNUM_SIZE = 10;
		public const int PROCEDURE_SIZE = 7;
		public const int PROVIDERNAME_SIZE = 30;
		public const int RX_DESC_SIZE = 100;
		public const int MAX_ID = 16;
		public const int MAX_PASSWORD = 30;
		public const int MAX_SWIPEPASSWORD = 12;
		public const int MAX_SWIPEID = 12;
		public const int MAX_SWIPEPIN = 10;
		public const int DRUGCODE_SIZE = 10;
		public const int RxNORM_SIZE = 8;
		public const int DRUGDESCRIPTION_SIZE = 100;
		public const int DRUGDOSE_SIZE = 25;
		public const int PRACNAME_SIZE = 40;
		public const int PRACCITY_SIZE = 24;
		public const int PRACPROV_SIZE = 6;
		public const int PRACPOSTAL_SIZE = 15;
		public const int PRACAREA_SIZE = 4;
		public const int PRACPHONE_SIZE = 10;
		public const int PRACEXT_SIZE = 6;
		public const int PRACCODE_SIZE = 6;
		public const int USERS_CUSTOM_FIELD_SIZE = 6;
		public const int PRODUCER_PRODUCER_FIELD_SIZE = 10;
		public const int PRODUCER_LASTNAME_FIELD_SIZE = 30;
		public const int PRODUCER_FIRSTNAME_FIELD_SIZE = 30;
		public const int PRODUCER_MIDDLENAME_FIELD_SIZE = 30;
		public const int PRODUCER_PGGROUP_FIELD_SIZE = 6;
		public const int CHAIR_NAME_FIELD_SIZE = 15;
		public const int APPOINT_CLASS_FIELD_SIZE = 15;
		public const int APPOINT_ARR_TIME_SIZE = 6;
		public const int APPTCODE_CODE_FIELD_SIZE = 15;
		public const int APPTCODE_NAME_FIELD_SIZE = 63;
		public const int FILEEXT_SIZE = 32;
		public const int PATIENT_FNAME_SIZE = 30;
		public const int PATIENT_MNAME_SIZE = 15;
		public const int PATIENT_LNAME_SIZE = 30;
		public const int PATIENT_ADDRESS1_SIZE = 30;
		public const int PATIENT_ADDRESS2_SIZE = 30;
		public const int PATIENT_CITY_SIZE = 24;
		public const int PATIENT_PROVINCE_SIZE = 6;
		public const int PATIENT_POSTAL_SIZE = 15;
		public const int PATIENT_ADDRESSOTHER_SIZE = 15;
		public const int PATIENT_SCHOOL_SIZE = 25;
		public const int PATIENT_SIN_SIZE = 15;
		public const int TRX_CODE_SIZE = 6;
		public const int TRX_PROCEDURE_SIZE = 7;
		public const int TRX_STATUS_SIZE = 6;
		public const int TRX_SITE_SIZE = 3;
		public const int NPATTACH_DESCRIPTION_SIZE = 80;
		public const int NPATTACH_FILE_EXT_SIZE = 3;
		public const int DISPENSE_BARCODE_SIZE = 30;
		public const int INSTRUMT_DESC_SIZE = 60;
		public const int DIAGNO_DESC_SIZE = 80;
		/// <summary>
		/// Shares the value 24 with PRACCITY_SIZE, PATIENT_CITY_SIZE and FACILITY_CITY_SIZE, and
		/// POSTAL_SIZE shares 15 with PATIENT_POSTAL_SIZE and PRACPOSTAL_SIZE; each is still a
		/// separate constant.
		/// </summary>
		public const int CITY_SIZE = 24;
		public const int PROVINCE_SIZE = 6;
		public const int POSTAL_SIZE = 15;
		public const int NPI_SIZE = 10;
		public const int CFORMCD_FORMCODE_SIZE = 6;
		public const int PRACTICE_NAME_SIZE = 40;
		public const int PRACTICE_AREA_SIZE = 4;
		public const int PRACTICE_PHONE_SIZE = 10;
		public const int PRACTICE_MEDICAID_SIZE = 7;
		public const int FACILITY_CODE_SIZE = 6;
		public const int FACILITY_ADDRESS_SIZE = 30;
		public const int FACILITY_ADDRESSOTHER_SIZE = 15;
		public const int FACILITY_DESC_SIZE = 30;
		public const int FACILITY_CITY_SIZE = 24;
		public const int FACILITY_AREA_SIZE = 4;
		/// <summary>
		/// This is 8 while PRACTICE_PHONE_SIZE and PRACPHONE_SIZE are 10, so phone widths are not
		/// interchangeable between groups.
		/// </summary>
		public const int FACILITY_PHONE_SIZE = 8;
		public const int FACILITY_IDNUMBER_SIZE = 15;
		public const int FACILIDS_NUMBER_SIZE = 15;
		public const int FACILIDS_QUALIFIER_SIZE = 2;
		public const int PROVIDER_CLAIMFIRST_SIZE = 30;
		public const int PROVIDER_CLAIMLAST_SIZE = 40;
		public const int PROVIDER_BAREA_SIZE = 4;
		public const int PROVIDER_BTEL_SIZE = 8;
		public const int PROVIDER_BEXT_SIZE = 6;
		public const int PROVIDER_ADDRESS_SIZE = 30;
		public const int PROVIDER_SPECIALIST_SIZE = 15;
		public const int PROVIDER_CDA_SIZE = 15;
		public const int PROVIDER_EDI_SIZE = 10;
		public const int PROVIDER_TITLE_SIZE = 15;
		public const int PROVIDER_MEDNEICSPEC_SIZE = 3;
		public const int PROVIDER_CLAIMSPECCODE_SIZE = 10;
		public const int PROVIDER_MEDSPECCODE_SIZE = 10;
		public const int PROVIDER_SPECIALTYCODE_SIZE = 3;
		public const int INSURANC_COMPANY_SIZE = 6;
		public const int INSURANC_PREAUTHCOMMENT_SIZE = 200;
		public const int INSURANC_ASSIGNCOMMENT_SIZE = 200;
		public const int INSURANC_NONASSIGNCOMMENT_SIZE = 200;
		public const int INSURANC_NAME_SIZE = 50;
		public const int INSURANC_ADDRESS_SIZE = 30;
		public const int INSURANC_EDI_SIZE = 6;
		public const int INSURANC_MEDICALTYPE_SIZE = 2;
		public const int INSURANC_EDIOFFID_SIZE = 4;
		public const int INSURANC_NETWORK_SIZE = 6;
		public const int PROCEDURE_DESC_SIZE = 60;
		public const int SERVICE_SIZE = 6;
		public const int SERVICETYPE_SIZE = 2;
		public const int PLACECODE_SIZE = 6;
		public const int PROCNOTE_SIZE = 100;
		public const int PREAUTH_SIZE = 20;
		public const int DUPREAUTH_SIZE = 15;
		public const int CAPREAUTH_SIZE = 14;
		public const int DISCIPLINE_SIZE = 15;
		public const int PRODUCT_UPCCODE_SIZE = 20;
		public const int INVLOC_BARCODE_SIZE = 20;
		public const int CONSREQ_DESCRIPTION_SIZE = 30;
		public const int CONSREQ_FUNCTION_SIZE = 50;
		/// <summary>
		/// At 256, this is the widest of the name sizes here; the separate first, middle and last
		/// name widths elsewhere are 15 to 40.
		/// </summary>
		public const int FULLNAME_SIZE = 256;
		public const int CHECKBOX_OFFSET = 18;
		public const int UNAPPROVEDITEM_CHART_LEN = 15;
		public const int UNAPPROVEDITEM_LAST_LEN = 31;
		public const int UNAPPROVEDITEM_FIRST_LEN = 31;
		public const int UNAPPROVEDITEM_MIDDLE_LEN = 31;
		/// <summary>
		/// The CAREASON codes start at 1 (1 to 3), while the CLAIMCAS codes on the next lines start
		/// at 0, so 0 is not a valid CAREASON value in this set.
		/// </summary>
		public const int CAREASON_DEDUCT_TYPE = 1;
		public const int CAREASON_COINS_TYPE = 2;
		public const int CAREASON_COPAY_TYPE = 3;
		public const int CLAIMCAS_CLAIM_TYPE = 0;
		public const int CLAIMCAS_TREAT_TYPE = 1;
		/// <summary>
		/// Three action codes, 0 for add, 1 for delete and 2 for update, in that order.
		/// </summary>
		public const int XRAY_TRACKING_ADD = 0;
		public const int XRAY_TRACKING_DELETE = 1;
		public const int XRAY_TRACKING_UPDATE = 2;

		/// <summary>
		/// The three beep kinds, 1 to 3. Each kind has its own group of FREQ and LEN values and a
		/// .wav name below.
		/// </summary>
		public const int BEEP_PASS = 1;
		public const int BEEP_FAIL = 2;
		public const int BEEP_NA = 3;

		/// <summary>
		/// The pass kind has three frequencies, FREQ to FREQ3 (750, 850 and 1050), and one length
		/// of 50. The fail kind has two frequencies and the n/a kind has one.
		/// </summary>
		public const int BEEP_PASS_FREQ = 750;
		public const int BEEP_PASS_FREQ2 = 850;
		public const int BEEP_PASS_FREQ3 = 1050;
		public const int BEEP_PASS_LEN = 50;
		/// <summary>
		/// Each kind's sound file is a bare file name with no directory, so whatever loads it
		/// decides which folder the name is resolved against.
		/// </summary>
		public const string BEEP_PASSWAV = "pass.wav";

		/// <summary>
		/// The fail frequencies go down, 400 then 300, and the fail length of 125 is longer than
		/// the pass length of 50.
		/// </summary>
		public const int BEEP_FAIL_FREQ = 400;
		public const int BEEP_FAIL_FREQ2 = 300;
		public const int BEEP_FAIL_LEN = 125;
		public const string BEEP_FAILWAV = "fail.wav";

		/// <summary>
		/// The n/a kind uses a single frequency of 550 and the longest length of the three, 200.
		/// </summary>
		public const int BEEP_NA_FREQ = 550;
		public const int BEEP_NA_LEN = 200;
		public const string BEEP_NAWAV = "na.wav";

		public const int DIAG_TYPE_ICD9 = 0;
		public const int DIAG_TYPE_ICD10 = 1;
		/// <summary>
		/// MIN and MAX are aliases for the first and last diagnosis types, giving the range 0 to 1.
		/// If a new type is added after ICD10, DIAG_TYPE_MAX must be moved to it or range checks
		/// will reject the new type.
		/// </summary>
		public const int DIAG_TYPE_MIN = DIAG_TYPE_ICD9;
		public const int DIAG_TYPE_MAX = DIAG_TYPE_ICD10;
		public const int DIAGNO_SIZE = 10;

		public const int APSERIES_INTERVAL_DAYS = 0;
		/// <summary>
		/// Each interval is the previous one plus 1, giving days 0, weeks 1 and months 2. Inserting
		/// a new entry in the middle would shift every value after it.
		/// </summary>
		public const int APSERIES_INTERVAL_WEEKS = APSERIES_INTERVAL_DAYS + 1;
		public const int APSERIES_INTERVAL_MONTHS = APSERIES_INTERVAL_WEEKS + 1;

		/// <summary>
		/// The contact kinds are chained from 1, giving home 1, work 2, other 3 and mobile 4; 0 is
		/// not one of them.
		/// </summary>
		public const int CONTACT_HOME = 1;
		public const int CONTACT_WORK = CONTACT_HOME + 1;
		public const int CONTACT_OTHER = CONTACT_WORK + 1;
		public const int CONTACT_MOBILE = CONTACT_OTHER + 1;

		/// <summary>
		/// Both of these are 0, so a value of 0 alone cannot tell "all users" apart from "all
		/// patients"; the surrounding context has to.
		/// </summary>
		public const int ROLODEX_ALLUSERS = 0;
		public const int ROLODEX_ALLPATIENTS = 0;

		/// <summary>
		/// Three separate limits, 5, 8 and 2, selected by the suffix; nothing here picks between
		/// them.
		/// </summary>
		public const int MAX_SCHEDULE_US = 5;
		public const int MAX_SCHEDULE_CAN = 8;
		public const int MAX_SCHEDULE_DU = 2;

		/// <summary>
		/// Four EDI error source codes, numbered 0 to 3.
		/// </summary>
		public const int EDIERR_CDANET = 0;
		public const int EDIERR_PELNOMEX = 1;
		public const int EDIERR_CDACCD = 2;
		public const int EDIERR_ITRANS = 3;

		public const int CUSTRPT_ATTACH_NO = 0;
		public const int CUSTRPT_ATTACH_YES = 1;
		public const int CUSTRPT_ATTACH_CONSENT = 2;

		/// <summary>
		/// CONSENT_BOTH is 2, not APPT | TX (which would be 1). Compare these values for equality;
		/// do not test them as bit flags.
		/// </summary>
		public const int CONSENT_APPT = 0;
		public const int CONSENT_TX = 1;
		public const int CONSENT_BOTH = 2;

		public const int EOBNUMBER_SIZE = 20;
		public const int CONTROLNUMBER_SIZE = 30;
		public const int CNSTATE_OFFSET = 10;
		/// <summary>
		/// Both indicators are two-character strings, each starting with a hyphen, so "-S" and "-V"
		/// differ only in the second character.
		/// </summary>
		public const string SUSPENDED_INDICATOR = "-S";
		public const string VOID_INDICATOR = "-V";
		public const int PROBLEM_DESC_SIZE = 50;
		public const int DIAGCODE_SIZE = 8;
		/// <summary>
		/// Three diagnosis path modes, 0 to 2, where 0 is named "nothing".
		/// </summary>
		public const int DIAGPATH_NOTHING = 0;
		public const int DIAGPATH_FULL = 1;
		public const int DIAGPATH_QUICK = 2;
		public const int DIAGCAT_DESC_SIZE = 30;
		/// <summary>
		/// 99 lies far above the other small category codes in this class, so it cannot be mistaken
		/// for one of them.
		/// </summary>
		public const int ALL_CATEGORIES = 99;
		/// <summary>
		/// These colours are stored as hexadecimal text, not integers, so they must be parsed from
		/// the "0x" string before they can be used as numeric colour values.
		/// </summary>
		public const string IMGDEF_BKGCOLOR = "0x00600060";
		public const string IMGDEF_TEXTCOLOR = "0x00ffffff";
		public const string IMGDEF_MULTIIMGCOLOR = "0x0000ffff";
		public const string IMGDEF_BORDERCOLOR = "0x00ffffff";
		public const string IMGDEF_SELBORDERCOLOR = "0x000000ff";
		/// <summary>
		/// -1 is outside the range of any zero-based index, so it cannot be mistaken for a real
		/// position.
		/// </summary>
		public const int DATA_SELALL = -1;
		/// <summary>
		/// The five expert IDs on the following lines run from 0 to 4, so they match this count of
		/// 5; adding an ID past 4 would exceed it.
		/// </summary>
		public const int MAX_NUM_EXPERT_CATEGORIES = 5;
		public const int EXPERT_NOSELECT_ID = 0;
		public const int EXPERT_TOOTH_ID = 1;
		public const int EXPERT_ROOT_ID = 2;
		public const int EXPERT_ONETOFOURSURF_ID = 3;
		public const int EXPERT_FIVESURF_ID = 4;
		/// <summary>
		/// 32 is a single bit, 0x20, and 31 is 0x1F, which has all five lower bits set. The two
		/// share no bits, so combining them with OR gives 63.
		/// </summary>
		public const int SURFACE_R_SELECTED = 32;
		public const int SURFACE_FULL_CROWN = 31;
		public const int TXPOPT_DESC_SIZE = 60;
		/// <summary>
		/// A limit of 3, separate from the claim limits of 12 diagnoses and 4 modifiers further
		/// down.
		/// </summary>
		public const int MAX_POLICIES = 3;

		/// <summary>
		/// CCDA_TEMPLATEID and CCDA_HEADER1 hold the same string, so checking against either one
		/// gives the same result.
		/// </summary>
		public const string CCDA_TEMPLATEID = "2.16.840.1.113883.10.20.22.1.1";
		public const string CCDA_TYPEID = "2.16.840.1.113883.1.3";
		public const string CCDA_MEDICATIONS = "2.16.840.1.113883.10.20.22.2.1";
		/// <summary>
		/// This is the CCDA_MEDICATIONS string with ".1" added at the end, so a prefix comparison
		/// against CCDA_MEDICATIONS would match both.
		/// </summary>
		public const string CCDA_MEDICATIONSREQ = "2.16.840.1.113883.10.20.22.2.1.1";
		public const string CCDA_ALLERGIES = "2.16.840.1.113883.10.20.22.2.6.1";
		public const string CCDA_PROBLEMS = "2.16.840.1.113883.10.20.22.2.5.1";
		public const string CCDA_RXNORM = "2.16.840.1.113883.6.88";
		public const string CCDA_SNOMED_CT = "2.16.840.1.113883.6.96";
		public const string CCDA_REACTIONOBS = "2.16.840.1.113883.10.20.22.4.9";
		public const string CCDA_HEADER1 = "2.16.840.1.113883.10.20.22.1.1";
		public const string CCDA_HEADER2 = "2.16.840.1.113883.10.20.22.1.2";
		public const string CCDA_HEADER3 = "2.16.840.1.113883.10.20.22.1.15";
		/// <summary>
		/// Unlike the identifier strings above, these CCDA values are plain integer codes, numbered
		/// 0 to 3.
		/// </summary>
		public const int CCDA_TOC = 0;
		public const int CCDA_EXPORT = 1;
		public const int CCDA_AMBULATORY = 2;
		public const int CCDA_VISIT = 3;
		public const int SNOCODE_SIZE = 18;
		public const int MEDALERT_DESC_SIZE = 255;
		/// <summary>
		/// Two string tags for allergy entries; a test against them is a string comparison, not an
		/// integer one.
		/// </summary>
		public const string ALLERGY_FREETEXT = "FREETXT";
		public const string ALLERGY_ECODE = "ECODE";
		/// <summary>
		/// The TYPE pair and the FUNCTION pair both use the values 0 and 1, so a stored 0 or 1
		/// means nothing without knowing which pair it belongs to.
		/// </summary>
		public const int AUTOLOCK_TYPE_BUILTIN = 0;
		public const int AUTOLOCK_TYPE_FUNCTION = 1;
		public const int AUTOLOCK_FUNCTION_MAPPED = 0;
		public const int AUTOLOCK_FUNCTION_RETURNED = 1;
		/// <summary>
		/// Three chart-unlock modes, numbered 0 to 2, where 0 means no unlock.
		/// </summary>
		public const int CHARTUNLOCK_NO = 0;
		public const int CHARTUNLOCK_SINGLE = 1;
		public const int CHARTUNLOCK_ASSIGNED = 2;
		public const int INTERVENTION_REFRESH = 60; // refresh timer for Intervention messages in seconds
		/// <summary>
		/// Limits per claim and per treatment, 12 and 4; MAX_MODIFIER_PERCLAIM on the line after it
		/// is also 4.
		/// </summary>
		public const int MAX_DIAGNOSIS_PERCLAIM = 12;
		public const int MAX_DIAGNOSIS_PERTX = 4;
		public const int MAX_MODIFIER_PERCLAIM = 4;
		/// <summary>
		/// Success is 1 and failure is 0, but the accession error is 2, which is also nonzero. A
		/// plain nonzero test would treat that error as success, so compare against MIPACS_SUCCESS
		/// exactly.
		/// </summary>
		public const int MIPACS_SUCCESS = 1;
		public const int MIPACS_FAIL = 0;
		public const int MIPACS_ACCESSIONERR = 2;

		#endregion
	}
}
