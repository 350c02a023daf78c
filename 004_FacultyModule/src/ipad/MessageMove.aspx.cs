/*
 * Lists the folders that a selected message can be moved to, taken from the inbox or the outbox
 * according to the s query string passed by the list page. Page_Load reloads the folders on every
 * request and binds them to FolderGrid, whose FolderItemBound shortens and HTML-encodes each
 * folder name.
 */
using CommonLib.Parameter;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Communication.Messenger;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Controllers;
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections.Generic;

namespace FacultyModule.iPad
{
    /// <summary>
    /// Class that is responsible for moving the message to the selected folder
    /// </summary>
    /// <remarks></remarks>

    public partial class MessageMove : BasePage
    {
        #region Member Variables

        private const int MAX_FOLDER_NAME_LENGTH = 30;

        #endregion

        #region Events

        protected void Page_Load(System.Object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        #region Methods

        #region Load Functions

        /// <summary>
        /// Loads the data from the web service into controls and variables.
        /// </summary>
        protected void LoadData()
        {
            var folderList = new List<FolderDto>();

            //Get folder
            switch (PageType)
            {
                // An urgent, missing or unrecognised s value leaves the list empty and
                // ParentFolderName unchanged.
                case "MessageInboxList":
                    folderList = MessengerController.GetFolders(CurrUser.Id, FolderType.Inbox, FolderCountType.None, -1);
                    ParentFolderName.Text = "Inbox";
                    break;
                case "MessageSentList":
                    folderList = MessengerController.GetFolders(CurrUser.Id, FolderType.Outbox, FolderCountType.None, -1);
                    ParentFolderName.Text = "Sent";
                    break;
            }

            //Load Grid
            FolderGrid.DataSource = folderList;
            FolderGrid.DataBind();
        }

        #endregion

        #region User Input Properties

        /// <summary>
        /// (PROPERTY) Page Type string from url.
        /// </summary>
        /// <value>STRING</value>
        /// <remarks>Returns null if not set.</remarks>
        protected string PageType
        {
            get { return Request.QueryString["s"]; }
        }

        #endregion

        #region Folder Grid Events

        protected void FolderItemBound(System.Object sender, RepeaterItemEventArgs e)
        {
            var folder = (FolderDto)e.Item.DataItem;
            var nameOutput = (Label)e.Item.FindControl("NameOutput");
            nameOutput.Text = FormatFolderName(folder.Name);
        }

        #endregion

        #region Formatting Methods

        protected string FormatFolderName(string name)
        {
            string tempValue = name;

            if (tempValue != null && tempValue.Length > MAX_FOLDER_NAME_LENGTH)
            {
                // Names over 30 characters keep their first 27 characters plus "...", so a
                // 35-character name becomes 27 + 3 = 30. Encoding happens after cutting, so an
                // entity is never split.
                return HttpUtility.HtmlEncode(tempValue.Substring(0, MAX_FOLDER_NAME_LENGTH - 3)) + "...";
            }
            else
            {
                return HttpUtility.HtmlEncode(tempValue);
            }
        }

        #endregion
        #endregion
    }
}
