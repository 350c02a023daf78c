/*
 * Loads one instructor-to-provider approval permission row and exposes each approval column as a
 * boolean. When the provider cannot be approved at all, it builds a restriction message from the
 * provider's type code and group.
 */
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using System;
using System.Web;

namespace FacultyModule.iPad
{
    public class UserApproveSettings
    {
        public bool Provider { get; private set; }
        public string ProviderErrorMessage { get; private set; }
        public bool Notes { get; private set; }
        public bool ConditionalTreatments { get; private set; }
        public bool ExistingTreatments { get; private set; }
        public bool Forms { get; private set; }
        public bool Perio { get; private set; }
        public bool Letter { get; private set; }
        public bool OrthoVisits { get; private set; }
        public UserApproveSettings(int instructorId, int providerId)
        {
            GUIRepository gr = new GUIRepository();
            System.Data.DataRow tmpRow = gr.GetCanApprove(instructorId, providerId);
            // ApproveNotes doubles as a provider-level flag. -1 means the provider cannot be
            // approved, 1 means notes can be approved, and any other value allows the provider but
            // not notes.
            Provider = !(Convert.ToInt32(tmpRow["ApproveNotes"]) == -1);
            // Each remaining flag is true only when its column equals exactly 1.
            Notes = Convert.ToInt32(tmpRow["ApproveNotes"]) == 1;
            ConditionalTreatments = Convert.ToInt32(tmpRow["ApproveConditionTx"]) == 1;
            ExistingTreatments = Convert.ToInt32(tmpRow["ApproveExistingTx"]) == 1;
            Forms = Convert.ToInt32(tmpRow["ApproveEHRForms"]) == 1;
            Perio = Convert.ToInt32(tmpRow["ApprovePerio"]) == 1;
            Letter = Convert.ToInt32(tmpRow["ApproveLetters"]) == 1;
            OrthoVisits = Convert.ToInt32(tmpRow["ApproveOrthoV"]) == 1;

            // ProviderErrorMessage is set only in this branch, so it stays null when Provider is
            // true.
            if (Provider == false)
            {
                System.Data.DataSet provTypeGroup = gr.GetProvTypeGroup(providerId);

                string providerMessage = "Restricted Approval: User cannot approve current Type/ Group.";
                if (provTypeGroup != null && provTypeGroup.Tables.Count > 0 && provTypeGroup.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow row = provTypeGroup.Tables[0].Rows[0];
                    string typeCode = row["TypeCode"].ToString();
                    string typeGroup = row["PGroup"].ToString();

                    // With no type-group row, or a blank type code, the generic message remains.
                    // TypeCode "S" with PGroup "B" names both. A blank group instead says the
                    // providers are not assigned to a Provider Group.
                    if (typeCode.Trim().Length > 0)
                    {
                        if (typeGroup.Trim().Length > 0)
                        {
                            providerMessage = "Restricted Approval: User cannot approve work for " +
                                        "Type " + typeCode + ", Group " + typeGroup + " providers.";
                        }
                        else
                        {
                            providerMessage = "Restricted Approval: User cannot approve work for " +
                                        "Type " + typeCode + " providers who are not assigned to a Provider Group.";
                        }
                    }
                }
                ProviderErrorMessage = providerMessage;
            }
        }
    }
}
