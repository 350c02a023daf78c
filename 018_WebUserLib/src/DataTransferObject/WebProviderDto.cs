/*
 * Carries the provider details of one user, read from the joined provider row. WebUserRepository
 * creates it only inside GetUser, and only when the user's Producer code is non-empty, then
 * attaches it to WebUserDto.Provider; otherwise that property stays null.
 */
using CommonLib.Enum;
using System;

namespace WebUserLib.DataTransferObject
{
    public class WebProviderDto
    {
        /// <summary>
        /// Copied from the owning user's ProviderCode, so an instance built by the repository
        /// always has a non-empty Id.
        /// </summary>
        public string Id
        {
            get;
            set;
        }


        public ProviderType ProviderType
        {
            get;
            set;
        }


        public GradingType GradingType
        {
            get;
            set;
        }


        public int Year
        {
            get;
            set;
        }


        public int Chair
        {
            get;
            set;
        }


        public string TypeCode
        {
            get;
            set;
        }


        public DateTime? EndDate
        {
            get;
            set;
        }


        public string Group
        {
            get;
            set;
        }


        public bool IsFirstYear
        {
            get;
            set;
        }


        public bool IsInactive
        {
            get;
            set;
        }


        public bool IsMUEligible
        {
            get;
            set;
        }


        public bool CanCompleteUnapprovedTxs
        {
            get;
            set;
        }


        public bool IsTIN
        {
            get;
            set;
        }


        public string Specialist
        {
            get;
            set;
        }


        /// <summary>
        /// Filled from the CDA column, and Group from PGroup, so these names differ from their
        /// source columns.
        /// </summary>
        public string License
        {
            get;
            set;
        }


        public string NPI
        {
            get;
            set;
        }
    }
}
