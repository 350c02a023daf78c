/*
 * Builds read-only HTML detail panels for several kinds of record (treatments, notes, SOAP notes,
 * findings, classic forms, perio charts, letters and ortho visits) from a single row returned by
 * GUIRepository. Each public Table method fills a four-column string DataTable in which columns 1
 * and 3 carry bold labels and columns 2 and 4 carry values, then passes it to MakeTable. MakeTable
 * turns each row into a WebControls TableRow and widens cells to cover empty trailing columns.
 * Most text is passed through HtmlText or HtmlEncode first, because MakeTable copies the strings
 * into TableCell.Text, which renders as markup. GetNoteDetail, GetSoapDetail and
 * GetOrthoVisitDetail also overwrite the public Text field with a short plain-text summary, so
 * read Text right after the call it belongs to.
 */
#region Using Directives

using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;

#endregion

namespace FacultyModule.Code.BaseClasses
{
    /// <summary>
    /// Each instance keeps its own repository, helper and practice id. Text is the only state that
    /// changes after construction, and only the three detail methods named above change it.
    /// </summary>
    public class ApproveItem
    {
        /// <summary>
        /// FONT_SIZE and STRING_WIDTH are passed together to _gf.TrimString for custom field names,
        /// values and the first diagnosis. The ortho-note and note text use WebString.Trim with
        /// separate literal arguments instead.
        /// </summary>
        private const int FONT_SIZE = 12;
        private const int STRING_WIDTH = 180;
        /// <summary>
        /// FIELD_WIDTH is the width passed to every Services.FormatService.GetTrimmedShortName call
        /// in this class, including the provider and instructor answers built in
        /// GetOrthoVisitCustomFields.
        /// </summary>
        private const int FIELD_WIDTH = 18;
        private readonly GUIRepository _gr;
        private readonly GeneralFunction _gf;
        /// <summary>
        /// Holds the summary last produced by GetNoteDetail, GetSoapDetail or GetOrthoVisitDetail:
        /// newlines are replaced by spaces and the result is cut to 150 characters. The other
        /// methods leave it as they found it, and the constructor starts it as an empty string.
        /// </summary>
        public string Text;
        /// <summary>
        /// Used only by the note and SOAP lookups (GetLineDetailNote, GetLineDetailSoapNote). The
        /// other repository calls take no practice argument.
        /// </summary>
        private readonly int _practiceId;

        public ApproveItem(int practiceId)
        {
            _gr = new GUIRepository();
            _gf = new GeneralFunction();
            _practiceId = practiceId;
            Text = "";
        }

        /// <summary>
        /// Returns only the treatment custom fields whose display switch is on, packed two per row.
        /// Fields with an empty name are skipped even when their switch is on. With no qualifying
        /// fields the DataTable stays empty and MakeTable returns a Table with no rows.
        /// </summary>
        public Table GetTrxCustomDetail(int id, int chartLnkId, int type)
        {
            // Needs the query to return at least one table holding at least one row. Otherwise the
            // Tables[0] or Rows[0] indexer throws before anything is built.
            DataRow dRow = _gr.GetLineDetailTreatment(id, chartLnkId, type).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            // Each name and value is trimmed by the helper and then normalised by HtmlText, so the
            // later "" test compares the encoded, trimmed name. A DBNull column becomes "" through
            // ToString and therefore counts as absent.
            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom3Name = HtmlText(_gf.TrimString(dRow["Custom3Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom3Val = HtmlText(_gf.TrimString(dRow["Custom3Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom4Name = HtmlText(_gf.TrimString(dRow["Custom4Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom4Val = HtmlText(_gf.TrimString(dRow["Custom4Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            // The list keeps slot order 1 to 4, so the switch below packs fields left to right and
            // top to bottom in that order.
            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplayTxCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom3 && custom3Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom3Name,
                    Value = custom3Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom4 && custom4Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom4Name,
                    Value = custom4Val
                });
            }

            // Packs the list into rows of two label/value pairs. For example, three fields A, B
            // and C give the row (A, B) and then the row (C, "", "") whose empty tail MakeTable
            // merges. A count of 0 adds no row.
            switch (detailSets.Count)
            {
                case 1:
                    {
                        // Only the field name gets the bold tags. Both strings were already
                        // encoded by HtmlText, so the bold tags are the only live markup in the
                        // cell.
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
                case 3:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        dTable.Rows.Add("<b>" + detailSets[2].Field + "</b>", detailSets[2].Value, "", "");
                        break;
                    }
                case 4:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        dTable.Rows.Add("<b>" + detailSets[2].Field + "</b>", detailSets[2].Value, "<b>" + detailSets[3].Field + "</b>", detailSets[3].Value);
                        break;
                    }
            }
            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the full treatment panel in this order: custom fields whose switch is on, then
        /// discipline and diagnosis, phase and sequence, custom fields whose switch is off, ortho
        /// answers for ortho treatments, and finally the patient, user, date and evaluation rows.
        /// Because the two custom-field blocks use opposite switch tests, every named custom field
        /// appears exactly once. trxTreatme2 is used only as the id for the ortho custom-field
        /// lookup.
        /// </summary>
        public Table GetTrxDetail(int id, int chartLnkId, int type, Enums.NameFormatType format, int trxTreatme2)
        {
            DataSet ds = _gr.GetLineDetailTreatment(id, chartLnkId, type);
            // The diagnoses come from a second query with the same three arguments. A null result
            // or a result with no tables is tolerated below, unlike the main row.
            DataSet diagSet = _gr.GetDiagnosesForTreatment(id, chartLnkId, type);
            DataRow dRow = ds.Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom3Name = HtmlText(_gf.TrimString(dRow["Custom3Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom3Val = HtmlText(_gf.TrimString(dRow["Custom3Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom4Name = HtmlText(_gf.TrimString(dRow["Custom4Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom4Val = HtmlText(_gf.TrimString(dRow["Custom4Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            // Names are HTML-decoded before they reach the name formatter so the formatter works
            // on plain text. The formatted result is encoded exactly once, where it is added to
            // the table. The age/sex string is passed without decoding.
            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            // The provider code is included in the entry user's name only when the global
            // ShowProviderCode switch is on and this user is flagged as a provider. In every other
            // case the overload without a code is used.
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string appUsrFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string appUsrLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool appUsrIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && appUsrIsProv)
            {
                string appUsrProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(appUsrFirst, appUsrLast, appUsrProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(appUsrFirst, appUsrLast, FIELD_WIDTH, format);
            }

            string txFirst = HttpUtility.HtmlDecode(dRow["ProducerFirstName"].ToString());
            string txLast = HttpUtility.HtmlDecode(dRow["ProducerLastName"].ToString());
            string txPrvCode = dRow["Producer"].ToString();
            string txProvName;
            // The producing provider is treated as a provider without any flag check, so the code
            // from the "Producer" column is shown whenever ShowProviderCode is on.
            if (Services.Settings.General.ShowProviderCode)
            {
                txProvName = Services.FormatService.GetTrimmedShortName(txFirst, txLast, txPrvCode, FIELD_WIDTH, format);
            }
            else
            {
                txProvName = Services.FormatService.GetTrimmedShortName(txFirst, txLast, FIELD_WIDTH, format);
            }

            string evlFirst = HttpUtility.HtmlDecode(dRow["EvalUserFirstName"].ToString());
            string evlLast = HttpUtility.HtmlDecode(dRow["EvalUserLastName"].ToString());
            bool evlIsProv = WebConvert.ToBoolean(dRow["EvalUserIsProvider"]);
            string evalUserName;
            if (Services.Settings.General.ShowProviderCode && evlIsProv)
            {
                string evlPrvCode = HttpUtility.HtmlDecode(dRow["EvalUserProvId"].ToString());
                evalUserName = Services.FormatService.GetTrimmedShortName(evlFirst, evlLast, evlPrvCode, FIELD_WIDTH, format);
            }
            else
            {
                evalUserName = Services.FormatService.GetTrimmedShortName(evlFirst, evlLast, FIELD_WIDTH, format);
            }

            // This first block holds the custom fields with their display switch on. The second
            // block, further down, holds the same slots with their switch off, so the switch
            // decides where a field appears, not whether it appears.
            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplayTxCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom3 && custom3Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom3Name,
                    Value = custom3Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom4 && custom4Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom4Name,
                    Value = custom4Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
                case 3:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        dTable.Rows.Add("<b>" + detailSets[2].Field + "</b>", detailSets[2].Value, "", "");
                        break;
                    }
                case 4:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        dTable.Rows.Add("<b>" + detailSets[2].Field + "</b>", detailSets[2].Value, "<b>" + detailSets[3].Field + "</b>", detailSets[3].Value);
                        break;
                    }
            }

            // Builds three things from the diagnosis rows: diagAry, which counts the non-null
            // descriptions; diagText, the full escaped list for the popup; and diagContent, which
            // holds only the first description after trimming. For example, three rows "A", "B"
            // and "C" give diagContent "A", diagText "A<br />B<br />C<br />" and the label
            // "Diagnoses (+)".
            string diagLabel = "Diagnoses";
            string diagContent = "";
            string diagText = "";
            var diagAry = new List<string>();
            int diagCount = 0;
            if (diagSet != null && diagSet.Tables.Count > 0)
            {
                foreach (DataRow drDiag in diagSet.Tables[0].Rows)
                {
                    string oneDiagStr = WebConvert.ToString(drDiag["Description"]);
                    // A null description is skipped entirely and does not count toward the (+)
                    // marker. An empty or blank one is trimmed to "" and still counts.
                    if (oneDiagStr != null) 
                        oneDiagStr = oneDiagStr.Trim();
                    
                    if (oneDiagStr != null)
                    {
                        diagAry.Add(oneDiagStr);
                        
                        // Backslashes and single quotes are escaped first so the text can sit
                        // inside the single-quoted script argument. HTML encoding then lets it sit
                        // inside the double-quoted onclick attribute. The browser decodes
                        // attribute entities before running the script, so the escapes survive.
                        // The order of the two Replace calls matters: if quotes were escaped
                        // first, their added backslashes would be doubled.
                        diagText = diagText + HttpUtility.HtmlEncode(oneDiagStr.Replace(@"\", @"\\").Replace("'", @"\'")) + "<br />";

                        // Only the first counted diagnosis is trimmed into the visible cell. The
                        // rest are reachable only through the popup list.
                        if (diagCount < 1)
                        {
                            string oneTrimedDiag = _gf.TrimString(oneDiagStr, STRING_WIDTH, FONT_SIZE);
                            diagContent += oneTrimedDiag;
                        }
                        diagCount++;
                    }
                }
            }
            // With no diagnoses the label stays plain "Diagnoses" and the value cell is empty.
            // With one or more, the label becomes a link that opens the full list, and " (+)" is
            // added when there are at least two.
            if (diagAry.Count > 0)
            {
                if (diagAry.Count > 1) 
                    diagLabel += " (+)";
                
                diagLabel = "<a onclick=\"openMultiDiagnosesWindow('" + diagText + "');\" class=\"multipleDiagnoses\">" + diagLabel + "</a>";
            }

            // diagContent goes through HtmlText here, while the label is inserted as-is because it
            // already contains the anchor markup built above.
            dTable.Rows.Add("<b>Discipline</b>"
                , HtmlText(dRow["Discipline"])
                , "<b>" + diagLabel + "</b>"
                , HtmlText(diagContent));

            // Phase and Sequence are placed into the row exactly as the data row holds them, and
            // DataRowCollection.Add converts them to the string column type.
            dTable.Rows.Add("<b>Phase</b>"
                , dRow["Phase"],
                "<b>Sequence</b>"
                , dRow["Sequence"]);

            var detailSets2 = new List<DetailSet>();

            // The negated switches collect the named custom fields that the top block left out and
            // place them below the phase and sequence row, using the same pairing scheme.
            if (!Services.Settings.General.DisplayTxCustom1 && custom1Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (!Services.Settings.General.DisplayTxCustom2 && custom2Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }
            if (!Services.Settings.General.DisplayTxCustom3 && custom3Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom3Name,
                    Value = custom3Val
                });
            }
            if (!Services.Settings.General.DisplayTxCustom4 && custom4Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom4Name,
                    Value = custom4Val
                });
            }

            switch (detailSets2.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "<b>" + detailSets2[1].Field + "</b>", detailSets2[1].Value);
                        break;
                    }
                case 3:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "<b>" + detailSets2[1].Field + "</b>", detailSets2[1].Value);
                        dTable.Rows.Add("<b>" + detailSets2[2].Field + "</b>", detailSets2[2].Value, "", "");
                        break;
                    }
                case 4:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "<b>" + detailSets2[1].Field + "</b>", detailSets2[1].Value);
                        dTable.Rows.Add("<b>" + detailSets2[2].Field + "</b>", detailSets2[2].Value, "<b>" + detailSets2[3].Field + "</b>", detailSets2[3].Value);
                        break;
                    }
            }

            // For ortho treatments, question/answer rows are appended through
            // GetOrthoVisitCustomFields keyed by trxTreatme2. That helper adds rows to the same
            // DataTable and returns it, so the reassignment keeps the same object.
            if (WebConvert.ToBoolean(dRow["IsOrthoTreatment"]))
            {
                dTable = GetOrthoVisitCustomFields(trxTreatme2, dTable, format);
            }

            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            // `as string` gives null when the AppDate value is DBNull or is not stored as a
            // string, so in those cases the approval row is omitted. An empty formatted approver
            // name omits it too.
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }
            // The transaction id is wrapped in <pre> so it renders in a fixed-width font with its
            // spacing kept.
            dTable.Rows.Add("<b>Tx Date</b>", dRow["TxDate"]
                , "<b>TRX #</b>", "<pre>" + dRow["TxId"] + "</pre>");
            dTable.Rows.Add("<b>Tx Provider</b>", HttpUtility.HtmlEncode(txProvName)
                , "", "");

            // The evaluation date, user, form and grading rows are added only for status "I" or
            // "C". Any other status, including an empty one, leaves them out.
            string status = dRow["Status"].ToString();
            if (status.Equals("I") || status.Equals("C"))
            {
                dTable.Rows.Add("<b>L. Eval. Date</b>", dRow["EvalDate"]
                    , "<b>L. Eval. User</b>", HttpUtility.HtmlEncode(evalUserName));
                dTable.Rows.Add("<b>L. Eval. Form</b>", HtmlText(dRow["EvalForm"])
                    , "<b>L. Eval. ID</b>", HtmlText(dRow["Grading"]));
            }
            // The note is trimmed, shortened by WebString.Trim, normalised by HtmlText, and only
            // then has its newlines turned into <br />. If the breaks were inserted before
            // encoding, HtmlText would escape them into visible text.
            if (dRow["OrthoNote"].ToString() != "")
            {
                string orthoNote = HtmlText(WebString.Trim(dRow["OrthoNote"].ToString().Trim(), 52, 5000));
                orthoNote = orthoNote.Replace("\n", "<br />");
                dTable.Rows.Add("<b>Ortho Notes</b>", orthoNote, "", "");
            }

            return MakeTable(dTable);
        }

        /// <summary>
        /// Returns the same 150-character plain summary that GetNoteDetail stores in Text, but it
        /// queries the note on its own and builds no table. Text is left untouched.
        /// </summary>
        public string GetNoteText(int id)
        {
            DataRow dRow = _gr.GetLineDetailNote(id, _practiceId).Tables[0].Rows[0];
            // The note is trimmed before newlines are replaced, so leading and trailing line
            // breaks are dropped rather than turned into spaces. A 200-character note keeps
            // characters 0 to 149.
            string entNote = dRow["NoteText"].ToString().Trim().Replace("\n", " ");
            if (entNote.Length > 150) 
                entNote = entNote.Substring(0, 150);

            return entNote;
        }

        /// <summary>
        /// Returns the note's custom fields whose DisplayNoteCustom switch is on. Notes have two
        /// custom slots, so at most one row is produced.
        /// </summary>
        public Table GetNoteCustomDetail(int id)
        {
            DataRow dRow = _gr.GetLineDetailNote(id, _practiceId).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplayNoteCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplayNoteCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
            }
            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the note panel: custom fields whose switch is on, a phase row or a code row (or
        /// both), custom fields whose switch is off, then patient, entry, approval, code and note
        /// rows. Afterwards it overwrites Text with the plain summary.
        /// </summary>
        public Table GetNoteDetail(int id, Enums.NameFormatType format)
        {
            DataRow dRow = _gr.GetLineDetailNote(id, _practiceId).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string appFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string appLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool appIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && appIsProv)
            {
                string prodProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, prodProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, FIELD_WIDTH, format);
            }

            string entNote = dRow["NoteText"].ToString().Trim();
            // The note is shortened by WebString.Trim and encoded before newlines become <br />,
            // so the line breaks stay live markup while the note text itself is escaped.
            entNote = HtmlText(WebString.Trim(entNote, 52, 5000));
            entNote = entNote.Replace("\n", "<br />");

            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplayNoteCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplayNoteCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
            }

            // Phase and sequence are shown when TxId is "0" or NoteCode is empty. The Code row
            // further down uses the inverse of each test joined by "or", so a note with TxId "0"
            // and a non-empty code shows both rows.
            if (dRow["TxId"].ToString() == "0" || dRow["NoteCode"].ToString() == "")
            {
                dTable.Rows.Add("<b>Phase</b>"
                   , dRow["Phase"],
                   "<b>Sequence</b>"
                   , dRow["Sequence"]);
            }

            // As in GetTrxDetail, the custom fields whose switch is off follow the phase row, so
            // every named note custom field is shown once.
            var detailSets2 = new List<DetailSet>();

            if (!Services.Settings.General.DisplayNoteCustom1 && custom1Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (!Services.Settings.General.DisplayNoteCustom2 && custom2Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets2.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "<b>" + detailSets2[1].Field + "</b>", detailSets2[1].Value);
                        break;
                    }
            }

            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }
            // The code row is skipped only when TxId is "0" and NoteCode is empty at the same
            // time. Its empty third and fourth cells make MakeTable widen the value across the
            // remaining columns.
            if (dRow["TxId"].ToString() != "0" || dRow["NoteCode"].ToString() != "")
                dTable.Rows.Add("<b>Code</b>", HtmlText(dRow["NoteCode"]), "", "");

            // The note value has empty third and fourth columns, so MakeTable gives it a
            // three-column cell wrapped in a 525px word-wrapping div.
            dTable.Rows.Add("<b>Note</b>", entNote, "", "");

            // Text is rebuilt from the raw NoteText column, not from the encoded entNote, so it
            // stays plain text without HTML entities or <br /> tags.
            Text = dRow["NoteText"].ToString().Trim().Replace("\n", " ");
            if (Text.Length > 150) 
                Text = Text.Substring(0, 150);

            return MakeTable(dTable);
        }

        /// <summary>
        /// Joins the four SOAP sections with single spaces and cuts the result to 150 characters
        /// without building a table. Sections are not trimmed one by one, so blank sections leave
        /// runs of spaces inside the result.
        /// </summary>
        public string GetSoapText(int id)
        {
            DataRow dRow = _gr.GetLineDetailSoapNote(id, _practiceId).Tables[0].Rows[0];
            // Concatenating DataRow values with strings calls ToString on them, so DBNull sections
            // contribute "" and the separating spaces stay.
            string soapNote = dRow["NoteTextS"] + " " + dRow["NoteTextO"] + " " + dRow["NoteTextA"] + " " + dRow["NoteTextP"];
            soapNote = soapNote.Trim().Replace("\n", " ");
            if (soapNote.Length > 150) 
                soapNote = soapNote.Substring(0, 150);

            return soapNote;
        }

        /// <summary>
        /// Returns the SOAP note's custom fields whose DisplaySoapCustom switch is on, using the
        /// same pairing as the note version.
        /// </summary>
        public Table GetSoapCustomDetail(int id)
        {
            DataRow dRow = _gr.GetLineDetailSoapNote(id, _practiceId).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplaySoapCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplaySoapCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
            }
            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the SOAP panel in the same layout as GetNoteDetail, but with four section rows in
        /// place of a single note row. It then overwrites Text with a summary of the four sections.
        /// </summary>
        public Table GetSoapDetail(int id, Enums.NameFormatType format)
        {
            DataRow dRow = _gr.GetLineDetailSoapNote(id, _practiceId).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string appFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string appLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool appIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && appIsProv)
            {
                string prodProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, prodProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, FIELD_WIDTH, format);
            }

            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplaySoapCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplaySoapCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
            }

            // Here phase and sequence are shown only when TxId is not "0" and NoteCode is not
            // empty, which is the opposite test from the one in GetNoteDetail.
            if (dRow["TxId"].ToString() != "0" && dRow["NoteCode"].ToString() != "")
            {
                dTable.Rows.Add("<b>Phase</b>"
               , dRow["Phase"],
               "<b>Sequence</b>"
               , dRow["Sequence"]);
            }

            var detailSets2 = new List<DetailSet>();

            if (!Services.Settings.General.DisplaySoapCustom1 && custom1Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (!Services.Settings.General.DisplaySoapCustom2 && custom2Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets2.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "<b>" + detailSets2[1].Field + "</b>", detailSets2[1].Value);
                        break;
                    }
            }

            // Each section is trimmed, shortened, encoded and then has its newlines turned into
            // <br />, matching the note handling so the line breaks stay markup.
            string soapSubj = HtmlText(WebString.Trim(dRow["NoteTextS"].ToString().Trim(), 52, 5000)).Replace("\n", "<br />");
            string soapObj = HtmlText(WebString.Trim(dRow["NoteTextO"].ToString().Trim(), 52, 5000)).Replace("\n", "<br />");
            string soapAsmt = HtmlText(WebString.Trim(dRow["NoteTextA"].ToString().Trim(), 52, 5000)).Replace("\n", "<br />");
            string soapPlan = HtmlText(WebString.Trim(dRow["NoteTextP"].ToString().Trim(), 52, 5000)).Replace("\n", "<br />");

            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }
            // Each section row has empty third and fourth columns, so MakeTable renders it as a
            // full-width value inside the word-wrapping div.
            dTable.Rows.Add("<b>Subjective</b>", soapSubj, "", "");
            dTable.Rows.Add("<b>Objective</b>", soapObj, "", "");
            dTable.Rows.Add("<b>Assessment</b>", soapAsmt, "", "");
            dTable.Rows.Add("<b>Planned</b>", soapPlan, "", "");

            // Unlike GetSoapText, each section is trimmed before joining. Blank sections still
            // leave their separating spaces, which the outer Trim removes only at the ends.
            Text = dRow["NoteTextS"].ToString().Trim() + " " + dRow["NoteTextO"].ToString().Trim() + " " + dRow["NoteTextA"].ToString().Trim() + " " + dRow["NoteTextP"].ToString().Trim();
            Text = Text.Trim().Replace("\n", " ");
            if (Text.Length > 150) 
                Text = Text.Substring(0, 150);

            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the finding panel: diagnosis, patient, entry, approval and treatment-date rows.
        /// The approved argument is passed as the third argument to both the finding and the
        /// diagnosis query.
        /// </summary>
        public Table GetFindingDetail(int id, int chartLnkId, int approved, Enums.NameFormatType format)
        {
            DataSet ds = _gr.GetLineDetailFinding(id, chartLnkId, approved);
            DataSet diagSet = _gr.GetDiagnosesForTreatment(id, chartLnkId, approved);
            DataRow dRow = ds.Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string prdFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string prdLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool prdIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && prdIsProv)
            {
                string prodProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(prdFirst, prdLast, prodProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(prdFirst, prdLast, FIELD_WIDTH, format);
            }

            // Uses the same diagnosis folding as GetTrxDetail: only the first description is
            // shown, " (+)" marks more than one, and the full escaped list goes to the popup link.
            string diagLabel = "Diagnoses";
            string diagContent = "";
            string diagText = "";
            var diagAry = new List<string>();
            int diagCount = 0;
            if (diagSet != null && diagSet.Tables.Count > 0)
            {
                foreach (DataRow drDiag in diagSet.Tables[0].Rows)
                {
                    string oneDiagStr = WebConvert.ToString(drDiag["Description"]);
                    if (oneDiagStr != null) 
                        oneDiagStr = oneDiagStr.Trim();

                    if (oneDiagStr != null)
                    {
                        diagAry.Add(oneDiagStr);
                    
                        diagText = diagText + HttpUtility.HtmlEncode(oneDiagStr.Replace(@"\", @"\\").Replace("'", @"\'")) + "<br />";

                        if (diagCount < 1)
                        {
                            string oneTrimedDiag = _gf.TrimString(oneDiagStr, STRING_WIDTH, FONT_SIZE);
                            diagContent += oneTrimedDiag;
                        }
                        diagCount++;
                    }
                }
            }
            if (diagAry.Count > 0)
            {
                if (diagAry.Count > 1) 
                    diagLabel += " (+)";
                
                diagLabel = "<a onclick=\"openMultiDiagnosesWindow('" + diagText + "');\" class=\"multipleDiagnoses\">" + diagLabel + "</a>";
            }

            // The first two columns are deliberately empty so the diagnosis sits on the right.
            // MakeTable still adds both empty cells, because it checks only columns 3 and 4.
            dTable.Rows.Add("", ""
                , "<b>" + diagLabel + "</b>", HtmlText(diagContent));
            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));

            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }

            // Columns 3 and 4 are empty, so the date value spans three columns in MakeTable.
            dTable.Rows.Add("<b>Tx Date</b>", dRow["TxDate"], "", "");

            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the classic-form panel: status and date, patient, entry, approval, and assigned
        /// group and user. Unlike most lookups here, it takes no practice id or type.
        /// </summary>
        public Table GetClassicFormDetail(int id, Enums.NameFormatType format)
        {
            DataRow dRow = _gr.GetLineDetailClassicForm(id).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string reviewFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string reviewLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool reviewIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && reviewIsProv)
            {
                string reviewProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(reviewFirst, reviewLast, reviewProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(reviewFirst, reviewLast, FIELD_WIDTH, format);
            }

            // The assigned user's name never includes a provider code, regardless of
            // ShowProviderCode, because it uses the overload without a code.
            string assignFirst = HttpUtility.HtmlDecode(dRow["AssignedUserFirstName"].ToString());
            string assignLast = HttpUtility.HtmlDecode(dRow["AssignedUserLastName"].ToString());
            string assignUserName = Services.FormatService.GetTrimmedShortName(assignFirst, assignLast, FIELD_WIDTH, format);

            // Status is shown as stored after HtmlText normalisation. Classic forms have no
            // mapping from code to word, unlike the perio and letter panels.
            dTable.Rows.Add("<b>Status</b>", HtmlText(dRow["Status"]), "<b>Date</b>", dRow["TxDate"]);
            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }
            dTable.Rows.Add("<b>Assigned Group</b>"
                , HtmlText(dRow["AssignedUGroup"]), "<b>Assigned User</b>", HttpUtility.HtmlEncode(assignUserName));

            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the perio panel and reports through perioStatusComplete whether the stored status
        /// is "1". The ref flag is assigned on every path that reaches the status row, so callers
        /// can read it after the call returns.
        /// </summary>
        public Table GetPerioDetail(int id, Enums.NameFormatType format, ref bool perioStatusComplete)
        {
            DataRow dRow = _gr.GetLineDetailPerio(id).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string appFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string appLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool appIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && appIsProv)
            {
                string appProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, appProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, FIELD_WIDTH, format);
            }

            // Any status other than the string "1", including DBNull (which ToString turns into
            // ""), is shown as Incomplete and sets the flag to false.
            string status = dRow["Status"].ToString() == "1" ? "Complete" : "Incomplete";
            perioStatusComplete = dRow["Status"].ToString() == "1";
            dTable.Rows.Add("<b>Status</b>", status, "<b>Date</b>", dRow["Date"]);
            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }

            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the letter panel: status, file type, patient, entry and approval rows.
        /// </summary>
        public Table GetLetterDetail(int id, Enums.NameFormatType format)
        {
            DataRow dRow = _gr.GetLineDetailLetter(id).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string appFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string appLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool appIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && appIsProv)
            {
                string appProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, appProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(appFirst, appLast, FIELD_WIDTH, format);
            }

            // Codes "0", "1" and "2" map to Draft, Final and Attachment. Any other value leaves
            // status null, and DataRowCollection.Add stores a null item as the column default, so
            // the status cell renders empty.
            string status = null;
            switch (dRow["Status"].ToString())
            {
                case "0":
                    status = "Draft";
                    break;
                case "1":
                    status = "Final";
                    break;
                case "2":
                    status = "Attachment";
                    break;
            }

            dTable.Rows.Add("<b>Status</b>", status, "<b>Date</b>", dRow["Date"]);
            // File type has empty third and fourth columns, so it spans the rest of the row.
            dTable.Rows.Add("<b>File Type</b>", HtmlText(dRow["FileType"]), "", "");
            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }

            return MakeTable(dTable);
        }

        /// <summary>
        /// Returns the ortho visit's custom fields whose switch is on. It reuses the treatment
        /// switches DisplayTxCustom1 and DisplayTxCustom2 rather than separate ortho switches.
        /// </summary>
        public Table GetOrthoVisitsCustomDetail(int orthoVisitId, int type)
        {
            DataRow dRow = _gr.GetLineDetailOrthoVisit(orthoVisitId, type).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplayTxCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
            }
            return MakeTable(dTable);
        }

        /// <summary>
        /// Builds the ortho visit panel: custom fields whose switch is on, discipline and unit,
        /// custom fields whose switch is off, ortho question answers, patient, entry, approval,
        /// date and provider, and the note. It then overwrites Text with the note summary.
        /// </summary>
        public Table GetOrthoVisitDetail(int orthoVisitId, int type, Enums.NameFormatType format)
        {
            DataRow dRow = _gr.GetLineDetailOrthoVisit(orthoVisitId, type).Tables[0].Rows[0];
            var dTable = new DataTable();
            dTable.Columns.Add("col_1", typeof(string));
            dTable.Columns.Add("col_2", typeof(string));
            dTable.Columns.Add("col_3", typeof(string));
            dTable.Columns.Add("col_4", typeof(string));

            string custom1Name = HtmlText(_gf.TrimString(dRow["Custom1Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom1Val = HtmlText(_gf.TrimString(dRow["Custom1Val"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Name = HtmlText(_gf.TrimString(dRow["Custom2Name"].ToString(), STRING_WIDTH, FONT_SIZE));
            string custom2Val = HtmlText(_gf.TrimString(dRow["Custom2Val"].ToString(), STRING_WIDTH, FONT_SIZE));

            string patFirst = HttpUtility.HtmlDecode(dRow["PatientFirstName"].ToString());
            string patLast = HttpUtility.HtmlDecode(dRow["PatientLastName"].ToString());
            string patAgeSex = dRow["PatientAgeSex"].ToString();
            string patientName = Services.FormatService.GetTrimmedShortName(patFirst, patLast, patAgeSex, FIELD_WIDTH, format);

            string prdFirst = HttpUtility.HtmlDecode(dRow["ProducerFirstName"].ToString());
            string prdLast = HttpUtility.HtmlDecode(dRow["ProducerLastName"].ToString());
            // The provider code comes from the "Provider" column, while the name comes from the
            // Producer name columns. The code is included whenever ShowProviderCode is on, with no
            // provider-flag check.
            string prdPrvCode = dRow["Provider"].ToString();
            string txProvName = Services.Settings.General.ShowProviderCode ?
                Services.FormatService.GetTrimmedShortName(prdFirst, prdLast, prdPrvCode, FIELD_WIDTH, format) :
                Services.FormatService.GetTrimmedShortName(prdFirst, prdLast, FIELD_WIDTH, format);

            string entFirst = HttpUtility.HtmlDecode(dRow["EntryUserFirstName"].ToString());
            string entLast = HttpUtility.HtmlDecode(dRow["EntryUserLastName"].ToString());
            bool entIsProv = WebConvert.ToBoolean(dRow["EntryUserIsProvider"]);
            string entryUserName;
            if (Services.Settings.General.ShowProviderCode && entIsProv)
            {
                string entProvId = HttpUtility.HtmlDecode(dRow["EntryUserProvId"].ToString());
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, entProvId, FIELD_WIDTH, format);
            }
            else
            {
                entryUserName = Services.FormatService.GetTrimmedShortName(entFirst, entLast, FIELD_WIDTH, format);
            }

            string appUsrFirst = HttpUtility.HtmlDecode(dRow["AppUserFirstName"].ToString());
            string appUsrLast = HttpUtility.HtmlDecode(dRow["AppUserLastName"].ToString());
            bool appUsrIsProv = WebConvert.ToBoolean(dRow["AppUserIsProvider"]);
            string appUserName;
            if (Services.Settings.General.ShowProviderCode && appUsrIsProv)
            {
                string appUsrProvId = HttpUtility.HtmlDecode(dRow["AppUserProvId"].ToString());
                appUserName = Services.FormatService.GetTrimmedShortName(appUsrFirst, appUsrLast, appUsrProvId, FIELD_WIDTH, format);
            }
            else
            {
                appUserName = Services.FormatService.GetTrimmedShortName(appUsrFirst, appUsrLast, FIELD_WIDTH, format);
            }
            // An unparsable or empty Unit becomes 0, so the unit cell shows 0 in N2 form rather
            // than failing. Parsing and formatting both use the current culture. For example, "3"
            // is shown as "3.00" under an English culture.
            if (!double.TryParse(dRow["Unit"].ToString(), out double qty))
            { qty = 0; }

            var detailSets = new List<DetailSet>();

            if (Services.Settings.General.DisplayTxCustom1 && custom1Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (Services.Settings.General.DisplayTxCustom2 && custom2Name != "")
            {
                detailSets.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets[0].Field + "</b>", detailSets[0].Value, "<b>" + detailSets[1].Field + "</b>", detailSets[1].Value);
                        break;
                    }
            }

            dTable.Rows.Add("<b>Discipline</b>", HtmlText(dRow["Discipline"]), "<b>Unit</b>", string.Format("{0:N2}", qty));

            var detailSets2 = new List<DetailSet>();

            // Custom fields whose switch is off follow the discipline row, so every named ortho
            // custom field is shown once.
            if (!Services.Settings.General.DisplayTxCustom1 && custom1Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom1Name,
                    Value = custom1Val
                });
            }
            if (!Services.Settings.General.DisplayTxCustom2 && custom2Name != "")
            {
                detailSets2.Add(new DetailSet
                {
                    Field = custom2Name,
                    Value = custom2Val
                });
            }

            switch (detailSets2.Count)
            {
                case 1:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "", "");
                        break;
                    }
                case 2:
                    {
                        dTable.Rows.Add("<b>" + detailSets2[0].Field + "</b>", detailSets2[0].Value, "<b>" + detailSets2[1].Field + "</b>", detailSets2[1].Value);
                        break;
                    }
            }

            // Ortho answers are appended before the patient rows, keyed by the same visit id that
            // loaded the detail row.
            dTable = GetOrthoVisitCustomFields(orthoVisitId, dTable, format);


            dTable.Rows.Add("<b>Patient</b>", HttpUtility.HtmlEncode(patientName)
                , "<b>Chart</b>", dRow["PatientChart"]);
            dTable.Rows.Add("<b>Entry Date</b>", dRow["EntryDate"]
                , "<b>Entry User</b>", HttpUtility.HtmlEncode(entryUserName));
            if (!string.IsNullOrEmpty(dRow["AppDate"] as string) && !string.IsNullOrEmpty(appUserName))
            {
                dTable.Rows.Add("<b>L. Apprv. Date</b>", dRow["AppDate"]
                    , "<b>L. Apprv. User</b>", HttpUtility.HtmlEncode(appUserName));
            }
            dTable.Rows.Add("<b>Date</b>", dRow["TxDate"]
                , "<b>Provider</b>", HttpUtility.HtmlEncode(txProvName));
            // The note row is added even when the note is empty, unlike GetTrxDetail, which adds
            // its ortho-note row only for a non-empty note.
            string orthoNote = dRow["OrthoNote"].ToString().Trim();
            orthoNote = HtmlText(WebString.Trim(orthoNote, 52, 5000));
            orthoNote = orthoNote.Replace("\n", "<br />");
            dTable.Rows.Add("<b>Ortho Notes</b>", orthoNote, "", "");

            // The summary is taken from the raw OrthoNote column, with newlines turned into spaces
            // and the result cut to 150 characters, so it contains no markup.
            Text = dRow["OrthoNote"].ToString().Trim().Replace("\n", " ");
            if (Text.Length > 150) 
                Text = Text.Substring(0, 150);

            return MakeTable(dTable);
        }

        /// <summary>
        /// Appends the ortho visit's question/response pairs to the given table, two per row, and
        /// returns that same table. A null DataSet or an empty first table leaves the table
        /// unchanged. A DataSet with no tables makes Tables[0] throw.
        /// </summary>
        private DataTable GetOrthoVisitCustomFields(int orthoVisitId, DataTable table, Enums.NameFormatType format)
        {
            DataSet ds = _gr.GetOrthoVisitCustomFields(orthoVisitId);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string lastQuest = "";
                    string lastResp = "";
                    // The loop counts from 1 so that odd positions are held back and even
                    // positions close a row. For example, with three answers Q1, Q2 and Q3, Q1 is
                    // held, Q2 emits the row (Q1, Q2), Q3 is held, and the check after the loop
                    // emits Q3 alone.
                    for (int i = 1; i <= ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = ds.Tables[0].Rows[i - 1];

                        // An unparsable ResponseType becomes -1, which blanks the response below.
                        // An unparsable RespCode becomes -1, which matches neither branch of type
                        // 4.
                        if (!int.TryParse(row["ResponseType"].ToString(), out int respType))
                        { respType = -1; }
                        if (!int.TryParse(row["RespCode"].ToString(), out int respCode))
                        { respCode = -1; }

                        // Question and response are decoded and then re-encoded, so stored text is
                        // not double-encoded and is safe to place in the cell as markup.
                        string thisQuest = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(row["Question"].ToString()));
                        string thisResp = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(row["Response"].ToString()));
                        // Only types -1, 0 and 4 change the response. Any other type shows the
                        // encoded stored response unchanged.
                        switch (respType)
                        {
                            case -1:
                                thisResp = "";
                                break;
                            // Only the exact response "Y" becomes "Yes". Any other value,
                            // including "y" or an empty string, becomes "No".
                            case 0:
                                thisResp = thisResp == "Y" ? "Yes" : "No";
                                break;
                            case 4:
                                // With RespCode 0, the raw response is treated as a provider key,
                                // and the provider's name is shown in place of the key. The
                                // provider code is included when ShowProviderCode is on. The names
                                // are encoded before formatting, so the result is not encoded
                                // again.
                                if (respCode == 0)
                                {
                                    string provId = HttpUtility.HtmlDecode(row["Response"].ToString());
                                    Provider p = _gr.GetProvDetail(provId);
                                    string firstName = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(p.FirstName));
                                    string lastName = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(p.LastName));
                                    string provCode = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(p.Code));
                                    thisResp = Services.Settings.General.ShowProviderCode
                                        ? Services.FormatService.GetTrimmedShortName(firstName, lastName, provCode, FIELD_WIDTH, format)
                                        : Services.FormatService.GetTrimmedShortName(firstName, lastName, FIELD_WIDTH, format);
                                }
                                // With RespCode 1, the response must parse as an integer
                                // instructor id. If it does not, the encoded stored response stays
                                // as it is. When RespCode is 0 this test cannot match, so the
                                // provider name built above is not overwritten.
                                if (respCode == 1 && int.TryParse(thisResp, out int instId))
                                {
                                    Instructor instructor = _gr.GetInstructorDetail(instId);
                                    thisResp = Services.FormatService.GetTrimmedShortName(HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(instructor.FirstName)), HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(instructor.LastName)), FIELD_WIDTH, format);
                                }
                                break;
                        }

                        // An even position pairs the held answer with the current one in a single
                        // four-column row and clears the hold, so the check after the loop does
                        // not add it a second time.
                        if (i % 2 == 0)
                        {
                            table.Rows.Add("<b>" + lastQuest + "</b>", lastResp, "<b>" + thisQuest + "</b>", thisResp);
                            lastQuest = lastResp = "";
                        }
                        else
                        {
                            lastQuest = thisQuest;
                            lastResp = thisResp;
                        }
                    }

                    // An odd final answer is emitted on its own row with empty third and fourth
                    // columns. If that answer had both an empty question and an empty response,
                    // nothing is added.
                    if (!string.IsNullOrEmpty(lastQuest) || !string.IsNullOrEmpty(lastResp))
                    {
                        table.Rows.Add("<b>" + lastQuest + "</b>", lastResp, "", "");
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Decoding before encoding normalises text that may already be encoded. For example, "a
        /// &amp;amp; b" and "a &amp; b" both come out as "a &amp;amp; b", and "x&lt;y" becomes
        /// "x&amp;lt;y". A null value gives "". A DBNull value also gives "", because its ToString
        /// is empty.
        /// </summary>
        private static string HtmlText(object value)
        {
            return HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(value == null ? "" : value.ToString()));
        }

        /// <summary>
        /// Converts the four-column DataTable into a Table with one TableRow per data row. Empty
        /// trailing columns are absorbed into wider cells so that every row covers four grid
        /// columns.
        /// </summary>
        private Table MakeTable(DataTable dTable)
        {
            // Zero spacing and padding on the table leave the 3px top and bottom cell padding
            // below as the only vertical gap between rows.
            var table = new Table { CellSpacing = 0, CellPadding = 0 };
            foreach (DataRow dRow in dTable.Rows)
            {
                var tRow = new TableRow { VerticalAlign = VerticalAlign.Top };
                var tc1 = new TableCell();
                var tc2 = new TableCell();
                var tc3 = new TableCell();
                var tc4 = new TableCell();

                tc1.Style.Add(HtmlTextWriterStyle.PaddingTop, "3px");
                tc1.Style.Add(HtmlTextWriterStyle.PaddingBottom, "3px");
                tc2.Style.Add(HtmlTextWriterStyle.PaddingTop, "3px");
                tc2.Style.Add(HtmlTextWriterStyle.PaddingBottom, "3px");
                tc3.Style.Add(HtmlTextWriterStyle.PaddingTop, "3px");
                tc3.Style.Add(HtmlTextWriterStyle.PaddingBottom, "3px");
                tc4.Style.Add(HtmlTextWriterStyle.PaddingTop, "3px");
                tc4.Style.Add(HtmlTextWriterStyle.PaddingBottom, "3px");

                tc1.ColumnSpan = 1;
                tc2.ColumnSpan = 1;
                tc3.ColumnSpan = 1;
                tc4.ColumnSpan = 1;

                // Text is rendered by TableCell without encoding, which is why the callers encode
                // values and add the <b> and <a> tags themselves.
                tc1.Text = dRow["col_1"].ToString();
                tc2.Text = dRow["col_2"].ToString();
                tc3.Text = dRow["col_3"].ToString();
                tc4.Text = dRow["col_4"].ToString();

                // The two merges run in this order so they can chain. If column 4 is empty, cell 3
                // grows to span 2. If column 3 is also empty, cell 2 then gains that span of 2 and
                // ends up spanning 3. If only column 3 is empty, cell 2 spans 2 and cell 4 keeps
                // its own column.
                if (dRow["col_4"].ToString() == "" )
                    tc3.ColumnSpan += tc4.ColumnSpan;

                if (dRow["col_3"].ToString() == "" )
                    tc2.ColumnSpan += tc3.ColumnSpan;

                // The first two cells are added even when empty, as in GetFindingDetail's
                // diagnosis row. Cells 3 and 4 are added only when they have text, so the merged
                // spans fill the gap they leave.
                tRow.Cells.Add(tc1);
                tRow.Cells.Add(tc2);
                if (dRow["col_3"].ToString() != "")
                    tRow.Cells.Add(tc3);
                if (dRow["col_4"].ToString() != "")
                    tRow.Cells.Add(tc4);

                // Widths follow a 175-pixel grid: 175 for the label, and 175, 350 or 525 for cell
                // 2 depending on its span. Cell 4 gets no explicit width.
                tc1.Width = 175;
                tc2.Width = tc2.ColumnSpan * 175;
                tc3.Width = tc3.ColumnSpan * 175;

                // Only a value spanning three columns is wrapped in a fixed 525px div with
                // word-wrap, so long unbroken text breaks instead of widening the table. In
                // narrower cells the text is left as it is.
                string customText = "<div style=\"width:525px;word-wrap:break-word\">" + tc2.Text + "</div>";
                if (tc2.ColumnSpan == 3)
                    tc2.Text = customText;

                table.Rows.Add(tRow);
            }
            // A DataTable with no rows yields an empty Table. Callers still receive a control,
            // never null.
            return table;
        }
    }
}
