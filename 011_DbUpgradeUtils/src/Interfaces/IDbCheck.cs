using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Compares a live database with the reference table and object definitions. Logger and
    /// dbManager have setters only and are meant to be assigned before any check is run.
    /// </summary>
    public interface IDbCheck : IDisposable
    {
        // Delegate interface for logger
        ILogger Logger { set; }

        // Interface to dbmanager.
        IDbManager dbManager { set; }

        // This method gets the axium tables, views etc. from database into dictionary
        // And compares the axium database with the standard Axium database for the release
        bool DatabaseCheck( Version checkVersion );

        // This method checks just the parameters necessary for dbupgrade to work...
        bool CheckOracleParameters( string warnmsg );

        // This method checks if the version of the database is same as Axium version...
        // Without checking the whole contents of the database.
        bool CheckDatabaseVersion( IVersion checkVersion, string warnmsg );

        // This method gets the current contents for the database
        bool GetDatabaseObjects( IVersion checkVersion );

        // Fetches the current program version from Axium database
        Version GetCurrentProgramVersion();

        /// <summary>
        /// This method gets a complete lists of tables from the axium database (not same as oo4o)
        /// Tables, triggers - Used for the upgrade
        /// </summary>
        HashSet<string> GetDatabaseTablesList();
        /// <summary>
        /// Returns a set, so each name appears at most once.
        /// </summary>
        HashSet<string> GetDatabaseTriggersList();

        // The next methods are for testdb.exe - Not used for DB Upgrade at the current time...
        int CheckTables( string warnmsg );
        /// <summary>
        /// These counting checks take a warning message and return an int rather than a bool.
        /// </summary>
        int CheckObjects( string warnmsg );
        int CheckViews( string warnmsg );
        int CheckSequences( string warnmsg );
        int CheckTriggers( string warnmsg );
        int CheckInidefs( string warnmsg );
        bool IsUnicode( );

        /// <summary>
        /// An inidef is identified by its id and its name together, which matches InidefEntry.
        /// </summary>
        bool IsOptionalInidefs( long lId, string Name );
        bool IsAxiumTable( string TableName );
        bool IsAxiumOptionalObject( string ObjectName );
        bool IsAxiumTrigger( string TrigName );
        bool IsAxiumObject( string ObjectName );
        /// <summary>
        /// These initialisers take no arguments and return nothing, so they work on the
        /// implementation's own state.
        /// </summary>
        void InitTableAttributes( );
        void InitIndexAttributes( );

        // Interface to be used for Testdb as well as Database Upgrade...
        // testdb.exe uses the file structure
        // dbupgrade.exe uses the db structures hence keeping both of them separate
        /// <summary>
        /// Get the Axium file structures
        /// </summary>
        int CheckTable( string szTabName, ref int Result, bool bOther = false );
        /// <summary>
        /// Fills the caller's definition through ref. bOther selects the other-tables list instead
        /// of the main one, in the same way as CheckTable and GetNumberTablesInAxium.
        /// </summary>
        int GetTableAttributesInAxium( string szTabName, ref stHdrOO4Otbl pstOO4O, bool bOther = false );
        int GetNumberTablesInAxium( bool bOther = false );
    }
}
