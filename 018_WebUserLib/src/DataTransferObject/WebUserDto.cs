/*
 * Holds one user's account record: names, dates, status flags, permission flags, the role numbers
 * for its level and, for providers, a nested WebProviderDto. Both GetUser overloads in
 * WebUserRepository build it from one row. Only the logon overload fills EncryptedPassword,
 * EncryptedPin, IsEffective, IsExpired and HasAccess, so a user loaded by id or through a ticket
 * check leaves those null or false.
 */
using CommonLib.Enum;
using System;
using System.Collections.Generic;

namespace WebUserLib.DataTransferObject
{
    public class WebUserDto
    {
        public int Id
        {
            get;
            set;
        }


        public string Logon
        {
            get;
            set;
        }


        /// <summary>
        /// Read from the Password column by the logon lookup only; the id lookup leaves it null.
        /// </summary>
        public string EncryptedPassword
        {
            get;
            set;
        }


        public string EncryptedPin
        {
            get;
            set;
        }


        public string FirstName
        {
            get;
            set;
        }


        public string MiddleName
        {
            get;
            set;
        }


        public string LastName
        {
            get;
            set;
        }


        public string PreferredName
        {
            get;
            set;
        }


        public Gender Gender
        {
            get;
            set;
        }


        public DateTime? Birth
        {
            get;
            set;
        }


        /// <summary>
        /// Besides being stored, this value is the key GetRoles uses to fill Roles.
        /// </summary>
        public int Level
        {
            get;
            set;
        }


        public DateTime? EffDate
        {
            get;
            set;
        }


        public DateTime? ExpDate
        {
            get;
            set;
        }


        /// <summary>
        /// Computed by the logon query, not derived from EffDate here: true when EffDate is null or
        /// not later than today, so an EffDate of tomorrow gives false.
        /// </summary>
        public bool IsEffective
        {
            get;
            set;
        }


        /// <summary>
        /// Also computed by the logon query: true only when ExpDate is before today, so a null
        /// ExpDate or one equal to today gives false.
        /// </summary>
        public bool IsExpired
        {
            get;
            set;
        }


        public bool IsDeleted
        {
            get;
            set;
        }


        public bool IsLocked
        {
            get;
            set;
        }


        public bool IsPinLocked
        {
            get;
            set;
        }


        public bool IsInstructor
        {
            get;
            set;
        }


        /// <summary>
        /// True exactly when ProviderCode is non-empty; Provider is filled only in that case and is
        /// null otherwise.
        /// </summary>
        public bool IsProvider
        {
            get;
            set;
        }


        /// <summary>
        /// Taken by the logon query from the user's string for the current weekday in UACCESS, one
        /// character per hour, so at 14:20 it reads the 15th character. A missing row or a string
        /// too short to reach that position gives 1 through NVL.
        /// </summary>
        public bool HasAccess
        {
            get;
            set;
        }


        public WebProviderDto Provider
        {
            get;
            set;
        }


        public string ProviderCode
        {
            get;
            set;
        }


        /// <summary>
        /// Filled by GetRoles from Level while the DTO is built; a level with no linked roles gives
        /// an empty list.
        /// </summary>
        public List<int> Roles
        {
           get;
           set;
        }


        /// <summary>
        /// Each permission flag is copied from a column whose name often differs, for example
        /// CanApproveLab from CanApproveLabs and CanApproveOrthoVisit from ApproveOrthoV.
        /// </summary>
        public bool CanApproveCompTx
        {
            get;
            set;
        }


        public bool CanApproveConditionTx
        {
            get;
            set;
        }


        public bool CanApproveDispLock
        {
            get;
            set;
        }


        public bool CanApproveEhrForms
        {
            get;
            set;
        }


        public bool CanApproveExistingTx
        {
            get;
            set;
        }


        public bool CanApproveInvOrder
        {
            get;
            set;
        }


        public bool CanApproveLab
        {
            get;
            set;
        }


        public bool CanApproveLetter
        {
            get;
            set;
        }


        public bool CanApproveNote
        {
            get;
            set;
        }


        public bool CanApproveNoTxConsent
        {
            get;
            set;
        }


        public bool CanApproveOrthoVisit
        {
            get;
            set;
        }


        public bool CanApprovePerio
        {
            get;
            set;
        }


        public bool CanApprovePlannedTx
        {
            get;
            set;
        }


        public bool CanApprovePrescript
        {
            get;
            set;
        }


        public bool CanApproveProblems
        {
            get;
            set;
        }


        public bool CanApproveStartChks
        {
            get;
            set;
        }


        public bool CanApproveTxPlan
        {
            get;
            set;
        }


        public bool CanApproveUndefinedDrug
        {
            get;
            set;
        }


        public bool CanAbortEval
        {
            get;
            set;
        }


        public bool CanAddNote
        {
            get;
            set;
        }


        public bool CanEditAppointment
        {
            get;
            set;
        }


        public bool CanEditNote
        {
            get;
            set;
        }


        public bool CanEditTxs
        {
            get;
            set;
        }


        public bool CanEvaluate
        {
            get;
            set;
        }
    }
}
