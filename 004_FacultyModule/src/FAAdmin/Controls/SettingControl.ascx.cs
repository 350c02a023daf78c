/*
 * Renders one setting as a row in a user control. Page_Load copies the fields of
 * CtlSettingItem.SettingDto into labels and spans, then CreateInputControl shows one of three
 * inputs: a yes/no dropdown, a list dropdown or a text box built at runtime. The text box and its
 * error span get IDs derived from the setting key by IdWhilteList. TextBoxG and ErrorSpan rebuild
 * those IDs the same way, so they only find the controls after CreateInputControl has run in the
 * same request.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DataModel.DataTransferObject.Authentication;
using FacultyModule.Code.Enums;
using FacultyModule.FAAdmin.Classes;

namespace FacultyModule.FAAdmin.Controls
{
    public partial class SettingControl : UserControl
    {
        #region ToControl

        /// <summary>
        /// Must be assigned before Page_Load, because every step below dereferences it and its
        /// SettingDto.
        /// </summary>
        public SettingItem CtlSettingItem { get; set; }

        #endregion

        #region FromControl

        public string InfoDescription
        {
            get { return InfoDescriptionSpan.InnerText; }
            set { InfoDescriptionSpan.InnerText = value; }
        }

        public string ShortDesc
        {
            get { return ShortDescLbl.Text; }
            set { ShortDescLbl.Text = value; }
        }

        public string LongDescription
        {
            get { return LongDescriptionSpan.InnerHtml; }
            set { LongDescriptionSpan.InnerHtml = value; }
        }

        public string Key
        {
            get { return KeyLbl.Text; }
            set { KeyLbl.Text = value; }
        }

        public string Type
        {
            get { return TypeLbl.Text; }
            set { TypeLbl.Text = value; }
        }

        public string Rules
        {
            get { return RulesLbl.Text; }
            set { RulesLbl.Text = value; }
        }

        public string Default
        {
            get { return DefaultLbl.Text; }
            set { DefaultLbl.Text = value; }
        }

        public DropDownList DropDownG
        {
            get { return DropDownCtl; }
        }

        public DropDownList DropDownYesNo
        {
            get { return DropDownYesNoCtl; }
        }

        public TextBox TextBoxG
        {
            get
            {
                // Returns null for dropdown settings, or if CreateInputControl has not yet run in
                // this request.
                return TextBoxPanel.FindControl(IdWhilteList(CtlSettingItem.SettingDto.Key)) as TextBox;
            }
        }

        public HtmlGenericControl ErrorSpan
        {
            get
            {
                // Looks up the span by "Error" plus the filtered key, the same ID that
                // CreateInputControl gives it.
                return TextBoxPanel.FindControl("Error" + IdWhilteList(CtlSettingItem.SettingDto.Key)) as HtmlGenericControl;
            }
        }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            InfoDescription = CtlSettingItem.SettingDto.ShortDescription;
            ShortDesc = CtlSettingItem.SettingDto.ShortDescription;
            LongDescription = CtlSettingItem.SettingDto.LongDescription;
            Key = CtlSettingItem.SettingDto.Key;
            Type = CtlSettingItem.SettingDto.Type.ToString();
            Rules = CtlSettingItem.SettingDto.Rules;
            Default = CtlSettingItem.SettingDto.DefaultValue;
            // Runs on postbacks too, because the text box and error span are created in code and
            // must be added again on every request.
            CreateInputControl();

            if (!IsPostBack)
            {
                // The info button opens the message panel through its client-side ID.
                InfoButton.Attributes.Add("onclick", "showWindow('" + MessageWin.ClientID + "')");
                // Even rows get the alternate-row class, which stripes the list.
                if (CtlSettingItem.EvenOdd == EvenOdd.Even)
                {
                    settingItemDiv.Attributes.Add("class", "settingItem altRow");
                }
            }
        }

        protected void CreateInputControl()
        {
            // A new error span is built on each call and placed in whichever panel is made
            // visible.
            var errorSpan = new HtmlGenericControl("span");
            errorSpan.Attributes["class"] = "error";
            errorSpan.ID = "Error" + IdWhilteList(CtlSettingItem.SettingDto.Key);

            switch (CtlSettingItem.CtlType)
            {
                // Yes/No map to the values "1" and "0", so GetValue must return one of them or
                // setting SelectedValue throws.
                case SettingsWebControl.DropDownYesNo:
                    if (!IsPostBack)
                    {
                        DropDownYesNoCtl.Items.Add(new ListItem("Yes", "1"));
                        DropDownYesNoCtl.Items.Add(new ListItem("No", "0"));
                        DropDownYesNoCtl.SelectedValue = GetValue();
                    }
                    DropDownYesNoPanel.Controls.Add(errorSpan);
                    DropDownYesNoPanel.Visible = true;
                    break;
                case SettingsWebControl.DropDown:
                    if (!IsPostBack)
                    {
                        // Appends the configured choices to any items already in the list; the
                        // stored value must then match one of their Value strings.
                        DropDownCtl = FillControl(DropDownCtl);
                        DropDownCtl.SelectedValue = GetValue();
                    }
                    DropDownPanel.Controls.Add(errorSpan);
                    DropDownPanel.Visible = true;
                    break;
                default:
                    // Any other control type falls back to a text box whose ID is the filtered
                    // key, for example "Max.Size" becomes "MaxSize".
                    var textBox = new TextBox { ID = IdWhilteList(CtlSettingItem.SettingDto.Key), Text = GetValue(), MaxLength = CtlSettingItem.MaxLength };
                    if (CtlSettingItem.SettingDto.Type == SettingType.Int)
                    {
                        // The HTML pattern attribute limits browser-side input for Int settings to
                        // digits.
                        textBox.Attributes.Add("pattern", @"[0-9]*");
                    }
                    TextBoxPanel.Controls.Add(textBox);
                    TextBoxPanel.Controls.Add(errorSpan);
                    TextBoxPanel.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Turns the typed value into the string the inputs show. An Int of 42 gives "42" in the
        /// invariant culture, a Date uses its default ToString, and any other type gives an empty
        /// string.
        /// </summary>
        protected string GetValue()
        {
            switch (CtlSettingItem.SettingDto.Type)
            {
                case SettingType.Int:
                    return CtlSettingItem.SettingDto.IntValue.ToString(CultureInfo.InvariantCulture);

                case SettingType.String:
                    return CtlSettingItem.SettingDto.TextValue;

                case SettingType.Date:
                    return CtlSettingItem.SettingDto.DateValue.ToString();

                default:
                    return "";
            }
        }

        /// <summary>
        /// Adds one entry per ItemTextValue and returns the list it was given; a null ListItems
        /// leaves the list unchanged.
        /// </summary>
        protected DropDownList FillControl(DropDownList dp)
        {
            if (CtlSettingItem.ListItems != null)
            {
                foreach (ItemTextValue item in CtlSettingItem.ListItems)
                {
                    dp.Items.Add(new ListItem(item.Text, item.Value));
                }
            }
            return dp;
        }

        /// <summary>
        /// Keeps only the letters and digits of the key, in their original order, so "a-b_1" yields
        /// "ab1"; a key with no letters or digits yields an empty ID.
        /// </summary>
        protected string IdWhilteList(string id)
        {
            return id.Where(c => char.IsLetterOrDigit(c)).Aggregate("", (current, charId) => current + charId.ToString());
        }
    }
}
