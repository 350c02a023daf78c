/*
 * Renders one configurable setting: its descriptions, key, type, rules and default in labels and
 * an info window, plus one input chosen by the item's control type. Page_Load fills the labels
 * from the item's SettingDto and builds the input on every request, while list items and row CSS
 * are set only on the first load. The text box and error div get ids made from the setting key
 * with everything but letters and digits removed, and TextBoxG and ErrorSpan use the same rule to
 * find them again.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using MUDashboardModule.Classes;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Controls
{
    public class SettingControl : UserControl
    {
        protected HtmlGenericControl settingItemDiv;
        protected HtmlGenericControl InfoDescriptionSpan;
        protected Panel InfoButton;
        protected HtmlGenericControl InputDiv;
        protected Panel DropDownPanel;
        protected DropDownList DropDownCtl;
        protected Panel DropDownYesNoPanel;
        protected DropDownList DropDownYesNoCtl;
        protected Panel TextBoxPanel;
        protected Panel MessageWin;
        protected Label ShortDescLbl;
        protected HtmlGenericControl LongDescriptionSpan;
        protected Label KeyLbl;
        protected Label TypeLbl;
        protected Label RulesLbl;
        protected Label DefaultLbl;

        /// <summary>
        /// Must be set before Page_Load runs, because every member below reads it without a null
        /// check.
        /// </summary>
        public SettingItem CtlSettingItem { set; get; }

        public string InfoDescription {
            get => InfoDescriptionSpan.InnerText;
            set => InfoDescriptionSpan.InnerText = value;
        }

        public string ShortDesc
        {
            get => ShortDescLbl.Text;
            set => ShortDescLbl.Text = value;
        }

        public string LongDescription {
            get => LongDescriptionSpan.InnerHtml;
            set => LongDescriptionSpan.InnerHtml = value;
        }

        public string Key {
            get => KeyLbl.Text;
            set => KeyLbl.Text = value;
        }

        public string Type {
            get => TypeLbl.Text;
            set => TypeLbl.Text = value;
        }

        public string Rules {
            get => RulesLbl.Text;
            set => RulesLbl.Text = value;
        }

        public string Default {
            get => DefaultLbl.Text;
            set => DefaultLbl.Text = value;
        }

        public DropDownList DropDownG => DropDownCtl;

        public DropDownList DropDownYesNo => DropDownYesNoCtl;

        /// <summary>
        /// Finds the text box built in CreateInputControl by the cleaned key. It returns null for
        /// drop-down settings, which put no text box in TextBoxPanel.
        /// </summary>
        public TextBox TextBoxG => TextBoxPanel.FindControl(IdWhilteList(CtlSettingItem.SettingDto.Key)) as TextBox;

        /// <summary>
        /// Searches only TextBoxPanel, so it finds the error div only for text-box settings.
        /// Drop-down settings place that div in their own panels.
        /// </summary>
        public HtmlGenericControl ErrorSpan => TextBoxPanel.FindControl("Error" + IdWhilteList(CtlSettingItem.SettingDto.Key)) as HtmlGenericControl;

        protected void Page_Load(object sender, EventArgs e)
        {
            InfoDescription = CtlSettingItem.SettingDto.ShortDescription;
            ShortDesc = CtlSettingItem.SettingDto.ShortDescription;
            LongDescription = CtlSettingItem.SettingDto.Description;
            Key = CtlSettingItem.SettingDto.Key;
            Type = CtlSettingItem.SettingDto.Type.ToString();
            Rules = CtlSettingItem.SettingDto.Rules;
            Default = CtlSettingItem.SettingDto.DefaultValue;

            // Runs on postbacks too, because a text box created in code must be rebuilt on each
            // request for its posted value to load.
            CreateInputControl();

            if (!IsPostBack)
            {
                InfoButton.Attributes.Add("onclick", "showWindow('" + MessageWin.ClientID + "')");

                // Even rows get altRow and right-hand items get right. An odd item on the left
                // gets no class added here.
                if (CtlSettingItem.EvenOdd == EvenOdd.Even)
                {
                    if (CtlSettingItem.Right)
                    {
                        settingItemDiv.Attributes.Add("class", "settingItem altRow right");
                    }
                    else
                    {
                        settingItemDiv.Attributes.Add("class", "settingItem altRow");
                    }
                }
                else
                {
                    if (CtlSettingItem.Right)
                    {
                        settingItemDiv.Attributes.Add("class", "settingItem  right");
                    }
                }
            }
        }

        /// <summary>
        /// Every branch adds an error div whose id is "Error" plus the cleaned key, and shows only
        /// the panel of the selected input.
        /// </summary>
        protected void CreateInputControl()
        {
            var errorDiv = new HtmlGenericControl("div");
            errorDiv.Attributes["class"] = "error";
            errorDiv.ID = "Error" + IdWhilteList(CtlSettingItem.SettingDto.Key);

            switch (CtlSettingItem.CtlType)
            {
                case SettingsWebControl.DropDownYesNo:
                    // The drop-down items are added only on the first load. On postbacks the list
                    // and the user's choice come back from view state and posted data.
                    if (!IsPostBack)
                    {
                        DropDownYesNoCtl.Items.Add(new ListItem("Yes", "1"));
                        DropDownYesNoCtl.Items.Add(new ListItem("No", "0"));
                        // The stored value must match a list item value, "1" or "0" here, for the
                        // selection to apply.
                        DropDownYesNoCtl.SelectedValue = GetValue();
                    }
                    DropDownYesNoPanel.Controls.Add(errorDiv);
                    DropDownYesNoPanel.Visible = true;
                    break;
                case SettingsWebControl.DropDown:
                    if (!IsPostBack)
                    {
                        DropDownCtl = FillControl(DropDownCtl);
                        DropDownCtl.SelectedValue = GetValue();
                    }
                    DropDownPanel.Controls.Add(errorDiv);
                    DropDownPanel.Visible = true;
                    break;
                default:
                    var txt = new TextBox
                    {
                        ID = IdWhilteList(CtlSettingItem.SettingDto.Key),
                        Text = GetValue(),
                        MaxLength = CtlSettingItem.MaxLength
                    };
                    // For numeric settings the pattern attribute lets the browser accept digits
                    // only.
                    if (CtlSettingItem.SettingDto.Type == SettingType.Numeric)
                    {
                        txt.Attributes.Add("pattern", "[0-9]*");
                    }
                    TextBoxPanel.Controls.Add(txt);
                    TextBoxPanel.Controls.Add(errorDiv);
                    TextBoxPanel.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Turns the stored value into text for the input. Numbers use the invariant culture, dates
        /// use the default ToString format, and any type other than date, numeric or text gives an
        /// empty string.
        /// </summary>
        protected string GetValue()
        {
            switch (CtlSettingItem.SettingDto.Type)
            {
                case SettingType.Date:
                    return CtlSettingItem.SettingDto.DateValue.ToString();
                case SettingType.Numeric:
                    return CtlSettingItem.SettingDto.IntValue.ToString(CultureInfo.InvariantCulture);
                case SettingType.Text:
                    return CtlSettingItem.SettingDto.TextValue;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Appends the item's list entries to the given list and returns that same list. When
        /// ListItems is null the list is returned unchanged.
        /// </summary>
        protected DropDownList FillControl(DropDownList dp)
        {
            if (CtlSettingItem.ListItems != null)
            {
                foreach (var i in CtlSettingItem.ListItems)
                {
                    dp.Items.Add(new ListItem(i.Text, i.Value));
                }
            }
            return dp;
        }

        /// <summary>
        /// Keeps only letters and digits, so a key such as "Max-Days 1" becomes "MaxDays1". Two
        /// keys that differ only in other characters therefore produce the same control id.
        /// </summary>
        protected string IdWhilteList(string id)
        {
            return id.Where(char.IsLetterOrDigit).Aggregate("", (string current, char charId) => current + charId);
        }
    }
}
