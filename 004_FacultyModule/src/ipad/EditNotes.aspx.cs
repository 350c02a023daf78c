/*
 * Lets a user work through a queue of note keys one at a time: it shows each note's details and
 * text, saves and approves the edit, then moves to the next key. The key list arrives as posted
 * data and is split on commas. Each key's underscore-separated parts go into hidden fields, so
 * they survive postbacks. Page_Load sends Cancel and Process postbacks to
 * RemoveCurrentKeyFromApproval or SaveNote, then to ManageEditionPage, which pops the next key or
 * sets up a cross-page post. LoadList then redraws the page. LoadList and SaveNote sort line types
 * into ortho, general or SOAP notes in the same way, and that sorting depends on the session value
 * "EditNotesFor".
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Library;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Enums;
using static FacultyModule.Code.Services.Settings;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;

namespace FacultyModule.iPad
{
	public partial class EditNotes : BasePage
	{
		/// <summary>
		/// Width and font-size arguments passed to _gf.TrimString when shortening detail labels.
		/// SetDate also uses FONT_SIZE as its month-loop bound, since its value 12 equals the
		/// number of months.
		/// </summary>
		private const int DESCRIPTION_TEXT_WIDTH = 220;
		private const int FONT_SIZE = 12;
		private readonly GUIRepository _gr = new GUIRepository();
		private readonly GeneralFunction _gf = new GeneralFunction();
		/// <summary>
		/// Read from the "pUser" query string on every request, postbacks included, because
		/// ManageEditionPage appends it to the approval page URL.
		/// </summary>
		private string _encodedPrvId;

		protected void Page_Load(object sender, EventArgs e)
		{
			HiddenServerDate.Value = _gr.GetServerTime().Trim();
			HiddenEditNotesFor.Value = WebSession.GetSession("EditNotesFor");
			// No-cache, an already-past expiry and no-store together make the browser refetch the
			// page instead of showing a stale copy on back navigation.
			Response.Cache.SetCacheability(HttpCacheability.NoCache);
			Response.Cache.SetExpires(DateTime.Now.AddSeconds(-1));
			Response.Cache.SetNoStore();

			try
			{
				_encodedPrvId = Request.QueryString["pUser"];

				if (!IsPostBack)
				{
					// Only the first request reads the posted key lists; after that, the hidden
					// fields carry them across postbacks.
					var pd = _gf.GetPostData("EditNotesKeys");
					EditNotesKeys.Value = pd[0];
					EditNoteCurrentKey.Value = GetCurrentKey();
					// Key layout is type_lineId_chartLink_?_treatment, and part 3 is unused here.
					// Example: "5_120_33_x_900" gives LineType 5, LineId 120, ChartLnkId 33 and
					// TrxTreatme2 900. RemoveEmptyEntries drops empty parts, which shifts the
					// later indexes.
					var keyParams = EditNoteCurrentKey.Value.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
					LineType.Value = keyParams[0];
					LineId.Value = keyParams[1];
					ChartLnkId.Value = keyParams[2];
					TrxTreatme2.Value = keyParams[4];
					var approvalData = _gf.GetPostData("ApprovalKeys");
					ApprovalKeys.Value = approvalData[0];
					// Starts empty for each batch; SaveNote appends one "lineId_result," entry per
					// approved note.
					ApprovalEditNotesKeys.Value = "";

					// The delete-alert list is optional and is copied only when the posted data
					// has an entry.
					var deletePData = _gf.GetPostData("DeleteAlertKeys");
					if (deletePData.Count > 0)
					{
						DeleteAlertKeys.Value = deletePData[0];
					}
				}
			}
			catch (NullReferenceException)
			{
				// Missing or malformed input goes to the error page. Response.Redirect with one
				// argument ends the response, so the rest of Page_Load does not run.
				Response.Redirect("~/HTML404.htm");
			}
			catch (FormatException)
			{
				Response.Redirect("~/HTML404.htm");
			}

			// Starts the client logout timer with the configured timeout and base address; any
			// click on the body restarts it.
			HtmlBody.Attributes.Add("onload", "logOutTimer(" + General.LogoutTime + ",'" + TELLELINEnvironment.GetBaseAddress(null) + "')");
			HtmlBody.Attributes.Add("onclick", "resetTimer()");
			var postBackControl = GetPostBackControl(Page);

			// Cancel drops the current key from the approval list without saving, then moves on to
			// the next key.
			if (IsPostBack && postBackControl != null && postBackControl.ID == "CancelEditNoteButton")
			{
				RemoveCurrentKeyFromApproval();
				ManageEditionPage();
			}

			// Process saves and approves the current note before moving on.
			if (IsPostBack && postBackControl != null && postBackControl.ID == "ProcessButton")
			{
				SaveNote();
				ManageEditionPage();
			}

			// The display, including the dynamically added popup panels, is rebuilt only on first
			// load and after the two buttons. By then ManageEditionPage has already put the next
			// key into the hidden fields.
			if (!IsPostBack || (postBackControl != null && (postBackControl.ID == "CancelEditNoteButton" || postBackControl.ID == "ProcessButton")))
			{
				SetAttributeToDates();
				LoadList();
			}
		}

		/// <summary>
		/// Day and year boxes get a numeric keypad pattern, a client-side digit filter and
		/// on-screen keyboard toggles; day allows 2 characters and year allows 4.
		/// </summary>
		private void SetAttributeToDates()
		{
			TempDate_Day.Attributes.Add("pattern", "[0-9]*");
			TempDate_Day.Attributes.Add("onkeypress", "return allowNumberOnly();");
			TempDate_Day.Attributes.Add("onblur", "KeyboardOn(false); return noEmptyDay(this);");
			TempDate_Day.Attributes.Add("onclick", "this.focus();");
			TempDate_Day.Attributes.Add("onfocus", "KeyboardOn(true);");
			TempDate_Day.MaxLength = 2;

			TempDate_Year.Attributes.Add("pattern", "[0-9]*");
			TempDate_Year.Attributes.Add("onkeypress", "return allowNumberOnly();");
			TempDate_Year.Attributes.Add("onblur", "KeyboardOn(false); return noEmpty(this);");
			TempDate_Year.Attributes.Add("onclick", "this.focus();");
			TempDate_Year.Attributes.Add("onfocus", "KeyboardOn(true);");
			TempDate_Year.MaxLength = 4;
		}

		/// <summary>
		/// General-note type code: 3 when "EditNotesFor" is "Provider", otherwise 2. One less than
		/// this (2 or 1) also counts as ortho, so Provider treats types 3 and 4 as general and 2 as
		/// ortho.
		/// </summary>
		public static int NoteGenType1
		{
			get { return (WebSession.GetSession("EditNotesFor") == "Provider") ? 3 : 2; }
		}

		public static int NoteGenType2
		{
			get { return (WebSession.GetSession("EditNotesFor") == "Provider") ? 4 : 3; }
		}

		/// <summary>
		/// Chooses the ortho, general or SOAP layout from LineType and fills labels, hidden text
		/// fields and popup windows. Any type that is neither ortho nor general falls to the SOAP
		/// branch.
		/// </summary>
		public void LoadList()
		{
			// All three note sections start hidden, so only the chosen branch shows one.
			DivGenNoteDescription.Visible = DivSoapNotes.Visible = DivDateSoapNotes.Visible = false;
			var noteType = Convert.ToInt32(LineType.Value);
			// Stored in a hidden field so GetCommentWindow can pick the popup caption.
			var isOrthoNote = noteType == 0 || noteType == 1 || noteType == NoteGenType1 - 1 || noteType == 14 || noteType == 15;
			IsOrthoNote.Value = isOrthoNote ? "1" : "0";

			if ((noteType == NoteGenType1 || noteType == NoteGenType2) || isOrthoNote)
			{
				DataSet notePatientRow = null;

				if (isOrthoNote)
				{
					// Ortho notes are found by treatment id rather than LineId, and only the first
					// match is used.
					var notesInfo = _gr.GetNotesInfoByTxAndType(Convert.ToInt32(TrxTreatme2.Value), NoteType.Ortho);

					if (notesInfo != null && notesInfo.Count > 0)
					{
						notePatientRow = _gr.GetLineDetailNote(notesInfo[0].Auto, UserSettings.PracticeId);

						// A deleted or already approved ortho note is dropped from the approval
						// list and the page advances. The rest of this method still renders the
						// row fetched above.
						if ((notesInfo[0].DeletionDate != null) || (notesInfo[0].AppDate != null))
						{
							RemoveCurrentKeyFromApproval();
							ManageEditionPage();
						}
					}
				}
				else
				{
					notePatientRow = _gr.GetLineDetailNote(Convert.ToInt32(LineId.Value), UserSettings.PracticeId);
				}

				if (notePatientRow != null)
				{
					// Assumes the lookup returned at least one row in its first table.
					var notesRow = notePatientRow.Tables[0].Rows[0];
					SetGeneralArea(notesRow, isOrthoNote);
					// Builds a preview: newlines flattened and text cut to 150 characters, then
					// appended to the description. Example: "Exam" plus a 400-character note
					// becomes "Exam - " plus its first 150 characters, which is then HTML-encoded
					// and trimmed.
					var desc = notesRow["NoteText"].ToString().Trim().Replace("\n", " ");

					if (desc.Length > 150)
						desc = desc.Substring(0, 150);

					lblDescription.Text = _gf.TrimString(_gf.EncodeHtmlString((lblDescription.Text + " - " + desc)), 700, 18);
					DivGenNoteDescription.Visible = true;

					// The hidden field gets the full encoded text with raw newlines; SaveNote
					// writes this value back.
					hdnGeneralNoteDescription.Value = generalNoteDescription.Text = _gf.EncodeHtmlString(notesRow["NoteText"].ToString());
				}

				// Only the display label gets <br /> tags; the hidden field keeps newlines.
				generalNoteDescription.Text = generalNoteDescription.Text.Replace("\n", "<br />");
				NotesWindow.Controls.Add(GetCommentWindow("generalNoteWin", LineId.Value.Trim(), hdnGeneralNoteDescription.Value));
			}
			else
			{
				var notesRow = _gr.GetLineDetailSoapNote(Convert.ToInt32(LineId.Value), UserSettings.PracticeId).Tables[0].Rows[0];
				SetGeneralArea(notesRow, false);

				// Joins the four sections with single spaces and trims only the ends. Example: S
				// "pain", O "", A "ok", P "rest" gives "pain  ok rest" with a double space.
				var desc = notesRow["NoteTextS"].ToString().Trim() + " " +
					notesRow["NoteTextO"].ToString().Trim() + " " +
					notesRow["NoteTextA"].ToString().Trim() + " " +
					notesRow["NoteTextP"].ToString().Trim();
				desc = desc.Trim().Replace("\n", " ");

				if (desc.Length > 150)
					desc = desc.Substring(0, 150);

				lblDescription.Text = _gf.TrimString(_gf.EncodeHtmlString((lblDescription.Text + " - " + desc)), 700, 18);

				DivDateSoapNotes.Visible = DivSoapNotes.Visible = true;

				// Only SOAP notes have an editable date.
				SetDate(notesRow["Date"].ToString());

				hdnSoapSubjectiveNoteDescription.Value = soapSubjectiveNoteDescription.Text = _gf.EncodeHtmlString(notesRow["NoteTextS"].ToString());

				hdnSoapObjectiveNoteDescription.Value = soapObjectiveNoteDescription.Text = _gf.EncodeHtmlString(notesRow["NoteTextO"].ToString());

				hdnSoapAssessmentNoteDescription.Value = soapAssessmentNoteDescription.Text = _gf.EncodeHtmlString(notesRow["NoteTextA"].ToString());

				hdnSoapPlannedNoteDescription.Value = soapPlannedNoteDescription.Text = _gf.EncodeHtmlString(notesRow["NoteTextP"].ToString());

				soapSubjectiveNoteDescription.Text = soapSubjectiveNoteDescription.Text.Replace("\n", "<br />");
				soapObjectiveNoteDescription.Text = soapObjectiveNoteDescription.Text.Replace("\n", "<br />");
				soapAssessmentNoteDescription.Text = soapAssessmentNoteDescription.Text.Replace("\n", "<br />");
				soapPlannedNoteDescription.Text = soapPlannedNoteDescription.Text.Replace("\n", "<br />");

				// One hidden popup per SOAP section, each told apart by its id prefix.
				NotesWindow.Controls.Add(GetCommentWindow("soapSubjectiveNoteWin", LineId.Value.Trim(), hdnSoapSubjectiveNoteDescription.Value));
				NotesWindow.Controls.Add(GetCommentWindow("soapObjectiveNoteWin", LineId.Value.Trim(), hdnSoapObjectiveNoteDescription.Value));
				NotesWindow.Controls.Add(GetCommentWindow("soapAssessmentNoteWin", LineId.Value.Trim(), hdnSoapAssessmentNoteDescription.Value));
				NotesWindow.Controls.Add(GetCommentWindow("soapPlannedNoteWin", LineId.Value.Trim(), hdnSoapPlannedNoteDescription.Value));
			}
		}

		/// <summary>
		/// Finds the control that caused the postback. Controls that post through script set the
		/// event-target field; ordinary submit buttons leave it empty, so the form keys are scanned
		/// for the first one that resolves to a Button. Returns null when neither gives a control.
		/// </summary>
		public static Control GetPostBackControl(Page page)
		{
			Control control = null;
			var ctrlname = page.Request.Params.Get(postEventSourceID);

			if (!string.IsNullOrEmpty(ctrlname))
			{
				control = page.FindControl(ctrlname);
			}
			else
			{
				foreach (string ctl in page.Request.Form)
				{
					var c = page.FindControl(ctl);
					if (c is Button)
					{
						control = c;
						break;
					}
				}
			}
			return control;
		}

		/// <summary>
		/// Fills the shared header labels from the note row. Names are HTML-decoded before being
		/// shortened to 20 characters and encoded again, so entities are not counted as text or
		/// encoded twice. Ortho notes hide phase, sequence and custom fields and replace the
		/// description; other notes show the configured custom fields.
		/// </summary>
		private void SetGeneralArea(DataRow notesRow, bool isOrthoNote)
		{
			lblDescription.Text = notesRow["Description"].ToString().Trim();
			lblStatus.Text = notesRow["Status"].ToString().Trim();

			var site = notesRow["Site"].ToString();
			lblSite.Text = (!string.IsNullOrEmpty(site)) ? "Site: " + site : "";

			ResultIcon.ImageUrl = "~/images/IconCheck.png";

			lblGenPhase.Text = _gf.TrimString(notesRow["Phase"].ToString(), DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
			lblGenSequence.Text = _gf.TrimString(notesRow["Sequence"].ToString(), DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
			var noteCode = notesRow["NoteCode"].ToString();
			lblNoteCode.Text = _gf.TrimString(noteCode, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
			var fname = HttpUtility.HtmlDecode(notesRow["PatientFirstName"].ToString());
			var lname = HttpUtility.HtmlDecode(notesRow["PatientLastName"].ToString());
			var ageSex = HttpUtility.HtmlDecode(notesRow["PatientAgeSex"].ToString());
			var shortName = FormatService.GetTrimmedShortName(fname, lname, ageSex, 20, UserSettings.NameDisplayFormat);
			lblGenPatient.Text = HttpUtility.HtmlEncode(shortName);
			lblGenChart.Text = _gf.TrimString(notesRow["PatientChart"].ToString(), DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
			var userFName = HttpUtility.HtmlDecode(notesRow["EntryUserFirstName"].ToString());
			var userLName = HttpUtility.HtmlDecode(notesRow["EntryUserLastName"].ToString());
			var userShortName = FormatService.GetTrimmedShortName(userFName, userLName, 20, UserSettings.NameDisplayFormat);
			lblGenEntryDate.Text = _gf.TrimString(notesRow["EntryDate"].ToString(), DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
			lblGenEntryUser.Text = HttpUtility.HtmlEncode(userShortName);

			if (isOrthoNote)
			{
				DivGenNotePhaseSequence.Visible = false;
				DivGenCustomsFields.Visible = false;
				var noteType = Convert.ToInt32(LineType.Value);

				if ((noteType == 14) || (noteType == 15))
				{
					// Types 14 and 15 have no treatment lookup and show a fixed caption instead.
					lblDescription.Text = "***Ortho Visit***";
				}
				else
				{
					// Other ortho types take their description and site from the treatment line,
					// which is assumed to have at least one row.
					var treatmentRow = _gr.GetLineDetailTreatment(Convert.ToInt32(LineId.Value), Convert.ToInt32(ChartLnkId.Value), Convert.ToInt32(LineType.Value)).Tables[0].Rows[0];
					lblDescription.Text = treatmentRow["Description"].ToString().Trim();

					if (!string.IsNullOrEmpty(treatmentRow["Site"].ToString().Trim()))
					{
						lblSite.Text = "Site: " + treatmentRow["Site"];
					}
				}
			}
			else
			{
				SetCustomFields(notesRow);
			}

			FullWindowTitle.InnerText = "Approvals - Edit " + ((isOrthoNote) ? "Ortho Notes" : "Note");
			NoteDescrip.Text = (isOrthoNote) ? "Ortho Notes" : "Note";
		}

		/// <summary>
		/// Splits a date such as "07-MAR-&lt;year&gt;" on '-', or on '/' if that gives fewer than
		/// three parts. The day is taken as-is, the month abbreviation selects the month drop-down,
		/// and the year is parsed separately.
		/// </summary>
		private void SetDate(string date)
		{
			var months = new[] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
			var parts = date.ToUpper().Split(new[] { '-' });

			if (parts.Length < 3)
				parts = date.ToUpper().Split(new[] { '/' });

			TempDate_Day.Text = parts[0];

			for (var dummy = 0; dummy < FONT_SIZE; dummy++)
			{
				if (parts[1] == months[dummy])
				{
					// Turns the zero-based array index into the one-based drop-down value: MAR is
					// index 2, so "3" is selected. A numeric month part matches nothing and leaves
					// the selection unchanged.
					dummy++;
					TempDate_Month.SelectedValue = dummy.ToString(CultureInfo.InvariantCulture);
					break;
				}
			}

			// The year comes from parsing the whole string, not from parts[2], which may carry
			// text after the year. Convert.ToDateTime uses the current culture and throws
			// FormatException on text it can't parse.
			var d = Convert.ToDateTime(date);
			TempDate_Year.Text = d.ToString("yyyy");
		}

		private void SetAttributesToDropDownControls(WebControl control)
		{
			control.Attributes.Add("onclick", "this.focus(); this.click();");
		}

		private void SetText(Label label, TextBox txtBox, DataRow notesRow, string name, string value)
		{
			label.Text = notesRow[name].ToString();
			txtBox.Text = _gf.EncodeHtmlString(notesRow[value].ToString());
		}

		/// <summary>
		/// Binds the codes of the given custom type with a blank first item, then selects the
		/// stored value. When nothing matches, the blank item stays selected by default.
		/// </summary>
		private void SetDropDown(Label label, DropDownList dp, DataRow notesRow, string name, string value, int type)
		{
			label.Text = _gf.EncodeHtmlString(notesRow[name].ToString());
			var codes = _gr.GetCustomCodes(type);
			dp.DataSource = codes;
			dp.DataValueField = dp.DataTextField = "Code";
			dp.DataBind();
			dp.Items.Insert(0, new ListItem(string.Empty, string.Empty));
			SelectDropDownItem(dp, notesRow[value].ToString().Trim());
			SetAttributesToDropDownControls(dp);
		}

		private void SelectDropDownItem(DropDownList dp, string selectValue)
		{
			foreach (ListItem item in dp.Items)
			{
				if (item.Value.Trim() == selectValue)
				{
					item.Selected = true;
					break;
				}
			}
		}

		/// <summary>
		/// Returns null when the custom field with this id has no configuration row, otherwise its
		/// "Validatefield" text. "1" means a drop-down and anything else a text box.
		/// </summary>
		private string GetCustomValidate(int id)
		{
			var customValidate = _gr.GetCustomValidateRequired(id);

			if (customValidate == null || customValidate.Tables[0].Rows.Count == 0)
				return null;

			return customValidate.Tables[0].Rows[0]["Validatefield"].ToString();
		}

		private void SetCustomFields(DataRow notesRow)
		{
			// Ids 10 and 11 drive the clinic and prognosis fields; SaveNote reads the same two
			// settings to choose which control to read.
			var custom1Validate = GetCustomValidate(10);
			var custom2Validate = GetCustomValidate(11);

			if ((custom1Validate != null) || (custom2Validate != null))
			{
				DivGenCustomsFields.Visible = true;

				if (custom1Validate != null)
				{
					DivGenNoteCustom1.Visible = true;

					if (custom1Validate == "1")
					{
						DivDropClinic.Visible = true;
						DivTboxClinic.Visible = false;
						SetDropDown(lblProdClinic, dropDownProdClinic, notesRow, "Custom1Name", "Custom1Val", 10);
					}
					else
					{
						DivDropClinic.Visible = false;
						DivTboxClinic.Visible = true;
						SetText(lblProdClinic, tBoxProdClinic, notesRow, "Custom1Name", "Custom1Val");
					}
				}
				else
				{
					DivGenNoteCustom1.Visible = false;
				}

				if (custom2Validate != null)
				{
					DivGenNoteCustom2.Visible = true;

					if (custom2Validate == "1")
					{
						DivDropPrognosis.Visible = true;
						DivTboxPrognosis.Visible = false;
						SetDropDown(lblPrognosis, dropDownPrognosis, notesRow, "Custom2Name", "Custom2Val", 11);
					}
					else
					{
						DivDropPrognosis.Visible = false;
						DivTboxPrognosis.Visible = true;
						SetText(lblPrognosis, tBoxPrognosis, notesRow, "Custom2Name", "Custom2Val");
					}
				}
				else
				{
					DivGenNoteCustom2.Visible = false;
				}
			}
			else
			{
				DivGenCustomsFields.Visible = false;
			}
		}

		/// <summary>
		/// Builds a hidden popup panel with a caption, Clear and Close buttons and a multiline text
		/// box. The client functions find it by the raw id "&lt;id&gt;_&lt;noteId&gt;", and the
		/// text box id is "EditNoteInput_&lt;id&gt;_&lt;noteId&gt;".
		/// </summary>
		private Panel GetCommentWindow(string id, string noteId, string comment)
		{
			// Removes NUL characters one at a time until none remain; null or empty comments are
			// skipped.
			if (!string.IsNullOrEmpty(comment))
				while (comment.IndexOf('\0') != -1)
					comment = comment.Remove(comment.IndexOf('\0'), 1);

			var panel = new Panel();
			panel.Attributes.Add("id", id + "_" + noteId);
			panel.Style.Add(HtmlTextWriterStyle.Display, "none");
			var header = new Panel { CssClass = "Eval_PopupWindowHeader" };
			panel.Controls.Add(header);
			var body = new Panel { CssClass = "Eval_PopupWindowBody" };
			panel.Controls.Add(body);
			var caption = new Panel { CssClass = "WindowTitle" };
			switch (id)
			{
				case "generalNoteWin":
					caption.Controls.Add(new LiteralControl(IsOrthoNote.Value == "1" ? "Ortho Notes" : "Note"));
					break;
				case "soapSubjectiveNoteWin":
					caption.Controls.Add(new LiteralControl("Subjective"));
					break;
				case "soapObjectiveNoteWin":
					caption.Controls.Add(new LiteralControl("Objective"));
					break;
				case "soapAssessmentNoteWin":
					caption.Controls.Add(new LiteralControl("Assessment"));
					break;
				case "soapPlannedNoteWin":
					caption.Controls.Add(new LiteralControl("Planned"));
					break;
			}
			header.Controls.Add(caption);
			var nav = new Panel { CssClass = "WindowNav" };
			header.Controls.Add(nav);
			var clearBtn = new Button { CssClass = "BlackButton", Text = "Clear" };
			clearBtn.Attributes.Add("onclick", "ClearComment('" + id + "_" + noteId + "'); return false;");
			nav.Controls.Add(clearBtn);
			nav.Controls.Add(new LiteralControl(" "));
			// Only the general-note popup's Close button gets a fixed server ID, so at most one
			// control per page carries that ID.
			var closeBtn = id == "generalNoteWin"
				? new Button { CssClass = "OrangeButton", Text = "Close", ID = "CloseCommentBtn" }
				: new Button { CssClass = "OrangeButton", Text = "Close" };
			closeBtn.Attributes.Add("onclick", "CloseCommentWindow('" + id + "_" + noteId + "'); return false;");
			nav.Controls.Add(closeBtn);
			var commentData = new Panel { CssClass = "Eval_CommentData" };
			body.Controls.Add(commentData);
			var txtBox = new TextBox();
			txtBox.Enabled = true;
			txtBox.ID = "EditNoteInput_" + id + "_" + noteId;
			txtBox.TextMode = TextBoxMode.MultiLine;
			txtBox.CssClass = "EditNotePopUpWin";
			// Every edit path (typing, paste, input, focus changes) runs the client 32000 limit.
			txtBox.Attributes.Add("onkeyup", "LimitWordCount(this, 32000)");
			txtBox.Attributes.Add("onchange", "LimitWordCount(this, 32000)");
			txtBox.Attributes.Add("onpaste", "LimitWordCount(this, 32000)");
			txtBox.Attributes.Add("oninput", "LimitWordCount(this, 32000)");
			txtBox.Attributes.Add("onfocus", "LimitWordCount(this, 32000)");
			txtBox.Attributes.Add("onblur", "LimitWordCount(this, 32000)");
			// The hidden values were HTML-encoded in LoadList, so they are decoded for editing.
			txtBox.Text = HttpUtility.HtmlDecode(comment);
			body.Controls.Add(txtBox);
			return panel;
		}

		/// <summary>
		/// Writes the edited note back and approves it, using the same ortho/general/SOAP split as
		/// LoadList. Ortho notes keep their stored custom values and are not approved here. General
		/// and SOAP notes are approved after editing, and the result is recorded.
		/// </summary>
		private void SaveNote()
		{
			// Year/month/day from the controls; day "7", month value "3" gives "<year>/3/7".
			var pDate = TempDate_Year.Text + "/" + TempDate_Month.SelectedValue + "/" + TempDate_Day.Text;
			var custom1Validate = GetCustomValidate(10);
			var custom2Validate = GetCustomValidate(11);
			// Null or empty configuration gives "", "1" reads the drop-down, and anything else
			// reads the text box.
			var tbVal1 = (string.IsNullOrEmpty(custom1Validate)) ? "" : (custom1Validate == "1") ? dropDownProdClinic.SelectedValue.Trim() : tBoxProdClinic.Text.Trim();
			var tbVal2 = (string.IsNullOrEmpty(custom2Validate)) ? "" : (custom2Validate == "1") ? dropDownPrognosis.SelectedValue.Trim() : tBoxPrognosis.Text.Trim();

			var noteType = Convert.ToInt32(LineType.Value);
			var isOrthoNote = noteType == 0 || noteType == 1 || noteType == NoteGenType1 - 1 || noteType == 14 || noteType == 15;
			IsOrthoNote.Value = isOrthoNote ? "1" : "0";

			if ((noteType == NoteGenType1 || noteType == NoteGenType2) || isOrthoNote)
			{
				if (isOrthoNote)
				{
					var notesInfo = _gr.GetNotesInfoByTxAndType(Convert.ToInt32(TrxTreatme2.Value), NoteType.Ortho);

					if (notesInfo != null && notesInfo.Count > 0)
					{
						// Any <br /> in the stored text is turned back into CRLF before saving.
						_gr.DoEditNotes(Convert.ToInt32(notesInfo[0].Auto), notesInfo[0].Custom1, notesInfo[0].Custom2, hdnGeneralNoteDescription.Value.Trim().Replace("<br />", "\r\n"));
					}
				}
				else
				{
					_gr.DoEditNotes(Convert.ToInt32(LineId.Value), tbVal1, tbVal2, hdnGeneralNoteDescription.Value.Trim().Replace("<br />", "\r\n"));
					var result = _gr.DoApproveNotes(Convert.ToInt32(LineId.Value), CurrUser.Id);
					// Adds a comma-terminated "lineId_result" entry for each approved note.
					ApprovalEditNotesKeys.Value += LineId.Value + "_" + result + ",";
				}
			}
			else
			{
				_gr.DoEditSoapNotes(Convert.ToInt32(LineId.Value), tbVal1, tbVal2, pDate, hdnSoapSubjectiveNoteDescription.Value.Trim().Replace("<br />", "\r\n"), hdnSoapObjectiveNoteDescription.Value.Trim().Replace("<br />", "\r\n"), hdnSoapAssessmentNoteDescription.Value.Trim().Replace("<br />", "\r\n"), hdnSoapPlannedNoteDescription.Value.Trim().Replace("<br />", "\r\n"));
				var result = _gr.DoApproveSoapNotes(Convert.ToInt32(LineId.Value), CurrUser.Id);
				ApprovalEditNotesKeys.Value += LineId.Value + "_" + result + ",";
			}
		}

		/// <summary>
		/// Removes the current key with its trailing comma, e.g. "a,b,c," with key "b" becomes
		/// "a,c,". A key stored without a trailing comma is not removed.
		/// </summary>
		private void RemoveCurrentKeyFromApproval()
		{
			ApprovalKeys.Value = ApprovalKeys.Value.Replace(EditNoteCurrentKey.Value + ",", "");
		}

		public void ContButton_Checked_OnClick(Object sender, EventArgs e)
		{
		}

		public void CancelButton_OnClick(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Pops the first key from the comma list. Example: "k1,k2," returns "k1" and leaves "k2,".
		/// An empty list splits to one empty string, and "" is returned.
		/// </summary>
		private string GetCurrentKey()
		{
			var keys = EditNotesKeys.Value.TrimEnd(new[] { ',' }).Split(new[] { ',' });

			if (!string.IsNullOrEmpty(keys[0]))
			{
				EditNotesKeys.Value = EditNotesKeys.Value.Replace(keys[0] + ",", "");
				return keys[0].Trim();
			}

			return "";
		}

		/// <summary>
		/// Advances to the next key. When keys remain, the next one is loaded into the hidden
		/// fields and the method returns, so LoadList shows it. When none remain, the cross-page
		/// target is set and the client post is registered.
		/// </summary>
		private void ManageEditionPage()
		{
			var referrer = WebSession.GetSession("EditNotesFor");

			if (EditNotesKeys.Value.Length > 0)
			{
				EditNoteCurrentKey.Value = GetCurrentKey();
				var keyParams = EditNoteCurrentKey.Value.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
				LineType.Value = keyParams[0];
				LineId.Value = keyParams[1];
				ChartLnkId.Value = keyParams[2];
				TrxTreatme2.Value = keyParams[4];

				if (!String.IsNullOrEmpty(EditNoteCurrentKey.Value))
					return;

				PostRedirectButton.PostBackUrl = string.IsNullOrEmpty(referrer) ? ReturnPage :
					((referrer == "Provider") ? "ProviderApprove2.aspx?pUser=" + _encodedPrvId : "ApptApprove2.aspx?pUser=" + _encodedPrvId);
			}
			else
			{
				// Goes to the return page when nothing is left to approve or the session has no
				// referrer; otherwise goes to the provider or appointment approval page with the
				// same pUser value.
				PostRedirectButton.PostBackUrl = ((ApprovalKeys.Value.Length == 0) || string.IsNullOrEmpty(referrer)) ? ReturnPage :
					((referrer == "Provider") ? "ProviderApprove2.aspx?pUser=" + _encodedPrvId : "ApptApprove2.aspx?pUser=" + _encodedPrvId);
			}

			// The startup script runs doCrossPostBack on the client, and PostRedirectButton's
			// PostBackUrl above sets where it posts.
			ClientScript.RegisterStartupScript(GetType(), "CrossPostBack", "doCrossPostBack();", true);
		}

		/// <summary>
		/// Returns the session return page with PageRefresh forced to 1, or default.aspx when none
		/// is stored. Examples: "list.aspx" becomes "list.aspx?PageRefresh=1", "list.aspx?a=2"
		/// becomes "list.aspx?a=2&amp;PageRefresh=1", and "PageRefresh=0" is switched to 1.
		/// </summary>
		public string ReturnPage
		{
			get
			{
				var user = new FPSession();
				var returnPage = user.GetSession("ReturnPage");

				if ((returnPage == null) || (returnPage.ToString() == ""))
				{
					return ResolveClientUrl("~/default.aspx");
				}

				var url = (string)returnPage;

				if (url.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
				{
					url = url.Replace("PageRefresh=0", "PageRefresh=1");
				}
				else if (url.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
				{
					if (url.IndexOf("?", StringComparison.Ordinal) == -1)
					{
						url += "?PageRefresh=1";
					}
					else
					{
						url += "&PageRefresh=1";
					}
				}

				return url;
			}
		}
	}
}
