using System;
using System.Configuration;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using DataModel.DataTransferObject.Common;

namespace axiUmTELLELIN.Client
{
    /// <summary>
    /// What the service clients share: Init connects to the database named by the site's
    /// "AxiumConnectionString" (or by the connection string given), SetAuditLogParameters tags
    /// the database session for auditing, Close and Dispose disconnect.
    /// </summary>
    public abstract class ServiceClient : IDisposable
    {
        private const string CONNECTION_STRING_NAME = "AxiumConnectionString";

        private readonly bool _keepConnectionOpen;
        private DataAccessLibLite _connection;
        private AuditLogParamDto _auditLogParameters;

        /// <summary>
        /// With keepConnectionOpen the connection opens at Init and stays open until Close;
        /// otherwise each call opens and closes it.
        /// </summary>
        protected ServiceClient(bool keepConnectionOpen)
        {
            _keepConnectionOpen = keepConnectionOpen;
        }

        /// <summary>
        /// The caller's build and session details, as given to Init.
        /// </summary>
        public DBCredentialsDto Credentials { get; private set; }

        /// <summary>
        /// connectionString null takes the site's configured connection string.
        /// </summary>
        public void Init(DBCredentialsDto credentials, string connectionString)
        {
            Credentials = credentials;
            if (connectionString == null)
            {
                var setting = ConfigurationManager.ConnectionStrings[CONNECTION_STRING_NAME];
                if (setting == null)
                {
                    throw new ConfigurationErrorsException("The connection string \"" + CONNECTION_STRING_NAME + "\" is not configured.");
                }
                connectionString = setting.ConnectionString;
            }

            Close();
            _connection = new DataAccessLibLite(new DbParam(connectionString));
            ApplyAuditLogParameters();
            if (_keepConnectionOpen)
            {
                _connection.Open();
            }
        }

        /// <summary>
        /// The user and application that the database records for the calls that follow.
        /// </summary>
        public void SetAuditLogParameters(AuditLogParamDto auditLogParameters)
        {
            _auditLogParameters = auditLogParameters;
            ApplyAuditLogParameters();
        }

        /// <summary>
        /// The user the audit parameters name, 0 when none are set.
        /// </summary>
        protected int AuditUserId
        {
            get { return _auditLogParameters == null ? 0 : _auditLogParameters.UserId; }
        }

        protected IDataAccess Connection
        {
            get
            {
                if (_connection == null)
                {
                    throw new InvalidOperationException("Init must be called before the client is used.");
                }
                return _connection;
            }
        }

        private void ApplyAuditLogParameters()
        {
            if (_connection == null || _auditLogParameters == null)
            {
                return;
            }
            _connection.SetAuditLogParam(new AuditLogParam
            {
                UserId = _auditLogParameters.UserId,
                StationId = _auditLogParameters.StationId,
                SecureLogFlag = _auditLogParameters.SecureLogFlag,
                HashSecureLogKey = _auditLogParameters.HashSecureLogKey,
                Application = _auditLogParameters.Application.ToString()
            });
        }

        public void Close()
        {
            if (_connection != null)
            {
                _connection.Close();
                _connection = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
