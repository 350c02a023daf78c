/*
 * Checks whether the current request belongs to an authenticated faculty user and whether a route
 * is permitted. Each constructor builds a DbParam from the AxiumConnectionString entry and wraps
 * it in a WebUserLibLite for the given terminal, with TERM_WORKSTATION as the default.
 * IsPageAllowed defers to that library. IsAuthenticated instead opens a separate axiUmTELLELIN
 * client on each call and stores the returned user details in Data.
 */
using System;
using CommonLib.Enum;
using CommonLib.Class;
using DataAccessLib.Parameter;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using System.Configuration;
using System.Web;
using axiUmTELLELIN.Client;
using WebUserLib.Class;
using Page = System.Web.UI.Page;

namespace FacultyModule.Code.Services
{
    public partial class Authentication
    {
        public UserDetailDto Data = new UserDetailDto();
        private readonly DbParam _dbParam;
        private readonly WebUserLibLite _lib;
        private readonly TerminalName _terminalName;
        private const string TICKET_COOKIE_NAME = "Ticket";

        /// <summary>
        /// Builds a fresh object on every read; int.Parse throws if the Version resource text is
        /// not an integer.
        /// </summary>
        public static DBCredentialsDto DbCredentialsDto
        {
            get
            {
                return new DBCredentialsDto()
                {
                    Version = int.Parse(Resources.GlobalResources.Version)
                };
            }
        }


        public Authentication()
        {
            _dbParam = GetDbParameter();
            _lib = new WebUserLibLite(_dbParam, TerminalName.TERM_WORKSTATION);
            _terminalName = TerminalName.TERM_WORKSTATION;
        }
        public Authentication(TerminalName terminalName)
        {
            _dbParam = GetDbParameter();
            _lib = new WebUserLibLite(_dbParam, terminalName);
            _terminalName = terminalName;
        }

        private DbParam GetDbParameter()
        {
            string dbConString = ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString;
            return new DbParam(dbConString);
        }
        public bool IsAuthenticated()
        {
            int ticket = GetTicketId();
            // A ticket of 0 counts as no ticket, so the method returns false without contacting
            // the client and leaves Data unchanged.
            if (ticket != 0)
            {

                UserDetailDto dto = null;
                axiUmTELLELIN.Client.Authentication c = new axiUmTELLELIN.Client.Authentication(false);
                try
                {
                    c.Init(DbCredentialsDto, null);
                    dto = c.IsFaAuthenticated(ticket);
                }
                finally
                {
                    // Close runs in finally, so the client is released even when Init or
                    // IsFaAuthenticated throws; the exception still propagates.
                    c.Close();
                }
                // Data is overwritten even when dto is null, so a failed check clears earlier
                // details.
                Data = dto;
                return dto != null;
            }

            return false;

        }
        public bool IsPageAllowed(string route)
        {
            return _lib.IsPageAllowed(route);
        }
    }

}
