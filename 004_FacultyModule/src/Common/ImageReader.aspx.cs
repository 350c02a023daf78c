/*
 * Serves a stored picture as the raw response body. It reads an integer ID and a Type from the
 * query string, loads that user's or patient's picture through GUIRepository, and sets the content
 * type from the row's FileExt column.
 */
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.DataAccess;
using System;
using System.Web.UI;

namespace FacultyModule.Common
{
    public partial class ImageReader : PopupPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            int id = int.Parse(Request.QueryString["ID"].ToString());

            String type = Request.QueryString["Type"];

            GUIRepository guiRepository = new GUIRepository();

            System.Data.DataSet ds = null;

            // Type matches case-insensitively, so "user" selects the user picture.
            switch (type.ToUpper())
            {
                case "USER":
                    ds = guiRepository.GetUserPicture(id);

                    break;

                case "PATIENT":
                    ds = guiRepository.GetPatientPicture(id);

                    break;
            }

            System.Data.DataTableReader rd = ds.CreateDataReader();

            // Only the first row is used.
            rd.Read();

            String fileType = rd["FileExt"].ToString();

            // A FileExt of "png" gives "image/png".
            Response.ContentType = "image/" + fileType;

            var image = (byte[])rd["PICTURE"];

            Response.BinaryWrite(image);
        }
    }
}
