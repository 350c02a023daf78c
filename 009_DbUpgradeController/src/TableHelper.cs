/*
 * Collects pending schema changes for one Oracle table, then applies them as generated DDL through
 * an IDbManager. Callers first queue work with the Add*, ModifyColumn, DropColumn and RenameColumn
 * methods, which only fill private lists. They then call ExecuteCreateOrAlterTable, which creates
 * the table if it is missing and then runs ExecuteAlterTable. ExecuteAlterTable runs fixed steps
 * in order: add, update and modify columns, sequences, foreign keys and indexes, drops, renames
 * and the primary key, with function-based indexes dropped first and recreated last. Tables above
 * a row cutoff are copied to a temporary table and truncated before the column changes, then
 * refilled, and each finished step is recorded in AX_UPGRADE_XLTABLE so a rerun can resume from
 * the saved step.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using DbUpgradeController.Properties;

#endregion

namespace DbUpgradeController
{
    /// <summary>
    /// One instance serves one table name. The steps clear the added, modified, sequence, key and
    /// index lists after consuming them, while the drop, rename and update lists stay as queued.
    /// </summary>
    public class TableHelper
    {
        #region Declarations
        /// <summary>
        /// Row count template used by VerifyData and IsBigTable; {0} is a table name, and the count
        /// comes back as text that callers parse.
        /// </summary>
        private string _getRows = "SELECT COUNT(1) FROM {0}";
        /// <summary>
        /// Reads the saved step number for a large table being restructured; this lookup matches
        /// the name case-insensitively, while LogXlTableStep updates and deletes rows by exact
        /// name.
        /// </summary>
        private string _getXlTableState =
            "SELECT \"State\" FROM AX_UPGRADE_XLTABLE WHERE UPPER(\"TableName\") = UPPER('{0}')";
        /// <summary>
        /// Copies structure and rows into the temporary table in one statement, with {0} the temp
        /// name and {1} the source; the tablespace variant below takes the tablespace as {1} and
        /// the source as {2}.
        /// </summary>
        private string _createTempTable = "CREATE TABLE {0} AS (SELECT * FROM {1})";
        private string _createTempTableWithTabSpace =
            "CREATE TABLE {0} TABLESPACE {1} AS (SELECT * FROM {2}) ";
        /// <summary>
        /// Both take the table name and the comma-separated list built by BuildCommandAndExecute,
        /// so all queued columns are added or modified in a single statement.
        /// </summary>
        private string _addColumnCommand = "ALTER TABLE {0} ADD({1})";
        private string _modifyColumnCommand = "ALTER TABLE {0} MODIFY({1})";
        /// <summary>
        /// {0} is the table, {1} the column definitions, {2} the RowDepend text (empty or "
        /// ROWDEPENDENCIES") and {3} the mapped data tablespace.
        /// </summary>
        private string _createTableCommand =
            "CREATE TABLE {0} ({1}){2} TABLESPACE {3} STORAGE(INITIAL 128K NEXT 128K PCTINCREASE 0)";
        /// <summary>
        /// Primary key constraint name is the table name plus the suffix, e.g. ORDERS and PK give
        /// ORDERS_PK; AddUpdatePrimaryKey compares the existing constraint against this name.
        /// </summary>
        private string _primaryKey = "{0}_{1}";
        private string _primaryKeyCommand =
            "ALTER TABLE {0} ADD CONSTRAINT {1} PRIMARY KEY ({2}) USING INDEX TABLESPACE {3} STORAGE (INITIAL 128K NEXT 128K PCTINCREASE 0)";
        /// <summary>
        /// Foreign key names come from the table and the reference alias, not the referenced table,
        /// e.g. ORDERS with alias CUST gives ORDERS_CUST_FK; RemoveFK rebuilds the same name to
        /// drop it.
        /// </summary>
        private string _foreignKeyName = "{0}_{1}_FK";
        private string _foreignKeyCommand = "ALTER TABLE {0} ADD CONSTRAINT {1} FOREIGN KEY ({2}) REFERENCES {3} ({4})";
        private string _dropForeignKeyCommand = "ALTER TABLE {0} DROP CONSTRAINT {1}";

        /// <summary>
        /// Name of the index created beside a foreign key, with no separator before KEY: ORDERS
        /// with alias CUST gives ORDERS_CUSTKEY. Indexes queued by AddIndexColumn use their own
        /// names instead.
        /// </summary>
        private string _indexName = "{0}_{1}KEY";
        private string _indexCommand =
            "CREATE INDEX {0} ON {1}({2}) TABLESPACE {3} STORAGE( INITIAL 128K NEXT 128K PCTINCREASE 0)";
        private string _dropIndexCommand = "DROP INDEX {0}";
        /// <summary>
        /// One sequence per sequence-backed column, e.g. ORDERS_ID_SEQ. AddSeqPKColumn and
        /// AddSequences build the same name with the column upper-cased.
        /// </summary>
        private string _sequenceName = "{0}_{1}_SEQ";
        private string _sequenceCommand = "CREATE SEQUENCE {0} START WITH 1";
        /// <summary>
        /// {1} receives the joined entries of _updateColumnList, so each entry has to be a complete
        /// assignment and all of them run as one UPDATE over every row.
        /// </summary>
        private string _updateCommand = "UPDATE {0} SET {1} ";
        private string _dropColumnsCommand = "ALTER TABLE {0} DROP ({1})";
        /// <summary>
        /// Oracle renames one column per statement, so ExecuteRenameColumns passes a one-entry list
        /// for each queued "old" to "new" pair.
        /// </summary>
        private string _renameColumnsCommand = "ALTER TABLE {0} RENAME COLUMN {1}";
        /// <summary>
        /// Columns are first marked unused and then physically removed by the DROP UNUSED COLUMNS
        /// template; CHECKPOINT 10000 makes Oracle checkpoint every 10000 rows during that removal.
        /// </summary>
        private string _setUnusedColumnsCommand = "ALTER TABLE {0} SET UNUSED ({1})";
        private string _dropUnusedColumnsCommand = "ALTER TABLE {0} DROP UNUSED COLUMNS CHECKPOINT 10000";
        /// <summary>
        /// Column definition fragments for ALTER TABLE ADD or CREATE TABLE. BLOB and CLOB entries
        /// are stored upper-cased and unquoted; all other entries are double-quoted as given.
        /// </summary>
        private List<string> _addColumnsList = new List<string>();
        /// <summary>
        /// COMMENT ON COLUMN statements queued by every AddColumn call, even when the column
        /// already exists. They run only when the data dictionary table is present.
        /// </summary>
        private List<string> _addColumnCommentsList = new List<string>();
        /// <summary>
        /// Each expression is appended after ", " to the SELECT list that CopyData uses to refill a
        /// large table. The joined text is also saved as the insert clause for a resume.
        /// </summary>
        private List<string> _newColsDefault = new List<string>();
        private List<string> _modifyColumnsList = new List<string>();
        private List<string> _modifyColumnCommentsList = new List<string>();
        /// <summary>
        /// Quoted primary key column names. They build the key, and in UpdateFKandIndexes they
        /// suppress the extra index when a foreign key's column text equals one entry.
        /// </summary>
        private List<string> _primaryKeyList = new List<string>();
        /// <summary>
        /// Pending indexes and foreign keys, merged by index name or by reference table plus alias,
        /// so that a multi-column key becomes a single object.
        /// </summary>
        private List<Index> _indexList = new List<Index>();
        private List<ForeignKey> _foreignKeyList = new List<ForeignKey>();
        /// <summary>
        /// Unquoted column names that get their own sequence and numbering in AddSequences.
        /// </summary>
        private List<string> _sequenceList = new List<string>();
        private List<string> _updateColumnList = new List<string>();
        /// <summary>
        /// Drop and rename entries are checked against the live table when queued.
        /// DropFunctionalBaseIndexes also scans them, together with the modify list.
        /// </summary>
        private List<string> _dropColumnList = new List<string>();
        private List<string> _renameColumnList = new List<string>();
        private IDbManager _dbManager;
        /// <summary>
        /// Logical tablespaces that are resolved through _dbManager.TablespaceMap.
        /// ExecuteCreateOrAlterTable creates nothing when this is null.
        /// </summary>
        private TableSpace _tableSpace;
        /// <summary>
        /// Set once by the first AddPKColumn call, and later suffixes are ignored. AddPKColumnIsFK
        /// does not set it, and AddUpdatePrimaryKey does nothing while it is null or empty.
        /// </summary>
        private string _primaryKeySuffix;
        /// <summary>
        /// True when AXIUMDATADICTIONARY exists in the current schema; every COMMENT statement in
        /// this class depends on it.
        /// </summary>
        private bool _useDataDictionary;
        /// <summary>
        /// Cached at construction and set again after a successful CREATE. AddColumn uses it to
        /// skip the per-column existence query for a table that does not exist yet.
        /// </summary>
        private bool _tableExists;
        /// <summary>
        /// Set by IsBigTable inside ExecuteAlterTable. LogXlTableStep and LogXlTableInsertClause
        /// write nothing while it is false.
        /// </summary>
        private bool _isBigTable;
        /// <summary>
        /// The temp copy of TABLE is TABLE_DBUTMP. An archive table TABLE_ARC, when present,
        /// receives the same column DDL as the main table in BuildCommandAndExecute.
        /// </summary>
        private string _tempTableNameSuffix = "_DBUTMP";
        private string _arcTableNameSuffix = "_ARC";
        /// <summary>
        /// _xlTableState holds the last step passed to LogXlTableStep. _xlResumeState holds the
        /// step read back from AX_UPGRADE_XLTABLE, or NA when nothing is being resumed, and it
        /// drives NeedTableStep.
        /// </summary>
        private XlTableState _xlTableState;
        private XlTableState _xlResumeState;

        /// <summary>
        /// Each check query returns a count that CheckIfExists compares with zero. Names are
        /// compared upper-cased, and only the current user's objects are seen because the queries
        /// use the user_* dictionary views.
        /// </summary>
        private string checkTableQuery = "" +
           "SELECT count(1) " +
            "FROM user_tables where UPPER(table_name) = UPPER('{0}')";
        private string checkColumnQuery = "" +
             "SELECT count(1) " +
              "FROM user_tab_cols where UPPER(column_name) = UPPER('{0}') and UPPER(table_name) = UPPER('{1}')";
        private string checkForeignKeyQuery = "" +
             "SELECT count(1) " +
              "FROM user_constraints where UPPER(constraint_name) = UPPER('{0}') and constraint_type = 'R'";
        private string checkIndexQuery = "" +
             "SELECT count(1) " +
              "FROM user_indexes where UPPER(index_name) = UPPER('{0}')";
        private string checkSequenceQuery = "" +
             "SELECT count(1) " +
              "FROM user_sequences where UPPER(sequence_name) = UPPER('{0}')";


        /// <summary>
        /// Either empty or " ROWDEPENDENCIES", inserted right after the closing parenthesis of the
        /// column list in CREATE TABLE.
        /// </summary>
        public string RowDepend { get; set; }

        public string TableName { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Runs two queries during construction: whether the data dictionary table exists and
        /// whether the target table exists. Both results are cached, so DoesTableExist does not see
        /// a table created later by other code.
        /// </summary>
        public TableHelper(IDbManager dbManager, string tableName, TableSpace tableSpace, bool rowDependencies = false)
        {
            this._dbManager = dbManager;
            this.TableName = tableName;
            this._tableSpace = tableSpace;
            this.RowDepend = rowDependencies ? " ROWDEPENDENCIES" : String.Empty;
            this._useDataDictionary = HasDataDictionary();
            _tableExists = CheckIfExists(string.Format(checkTableQuery, TableName));
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Returns the cached flag, which is true when construction found the table or after
        /// ExecuteCreateOrAlterTable created it.
        /// </summary>
        public bool DoesTableExist()
        {
            return _tableExists;
        }

        /// <summary>
        /// Only queues text; nothing runs until ExecuteCreateOrAlterTable. The existence check
        /// keeps a rerun from adding a column twice. The comment statement is queued whether or not
        /// the column is added, so existing columns still get their comments rewritten.
        /// </summary>
        public void AddColumn(string columnName, string dataType, string comment, bool allowNull = true, string defaultValue = "")
        {
            string nullValue = allowNull ? "" : "NOT NULL";
            string defValue = string.IsNullOrEmpty(defaultValue) ? "" : string.Format(" DEFAULT {0} ", defaultValue);

            string query = string.Format(checkColumnQuery, columnName, TableName);

            // dont add columns that might already exist
            if (!_tableExists || !CheckIfExists(query))
            {
                // Only CHAR and VARCHAR2 types with an explicit length get CHAR length semantics,
                // e.g. VARCHAR2(40) becomes VARCHAR2(40 CHAR). NVARCHAR2 is left as it is because
                // it starts with neither prefix.
                if ((dataType.ToUpper().StartsWith("CHAR") || dataType.ToUpper().StartsWith("VARCHAR2")) && dataType.Contains("("))
                    dataType = EnsureCharLengthSemantics(dataType);

                // Any type containing NUMBER, e.g. NUMBER(10), gets DEFAULT 0 unless a default was
                // given, and is made NOT NULL even when allowNull is true.
                if (dataType.ToUpper().Contains("NUMBER"))
                {
                    // For numbers we want a default of zero to prevent isnull error
                    if (string.IsNullOrEmpty(defValue)) defValue = string.Format(" DEFAULT {0} ", "0");
                    if (string.IsNullOrEmpty(nullValue)) nullValue = "NOT NULL";
                }
                // LOB columns are written unquoted and upper-cased, so Oracle stores an upper-case
                // name whatever the caller's casing. Other columns are double-quoted, which keeps
                // their exact case.
                if (dataType.ToUpper().Contains("BLOB") || dataType.ToUpper().Contains("CLOB"))
                    _addColumnsList.Add(string.Format("{0} {1} {2} {3}", columnName.ToUpper(), dataType, defValue, nullValue));
                else
                _addColumnsList.Add(string.Format("\"{0}\" {1} {2} {3}", columnName, dataType, defValue, nullValue));
            }
            // The comment statement names the column the same way its definition does, upper-cased
            // for LOBs and quoted otherwise, so it refers to the same stored name.
            if (dataType.ToUpper().Contains("BLOB") || dataType.ToUpper().Contains("CLOB"))
               _addColumnCommentsList.Add(string.Format("COMMENT ON COLUMN {0}.{1} IS '{2}'", this.TableName, columnName.ToUpper(), comment));
             else
               _addColumnCommentsList.Add(string.Format("COMMENT ON COLUMN {0}.\"{1}\" IS '{2}'", this.TableName, columnName, comment));
        }

        /// <summary>
        /// Primary key columns are always queued as NOT NULL. The quoted name is kept for building
        /// the key and for the foreign-key index check in UpdateFKandIndexes.
        /// </summary>
        public void AddPKColumn(string columnName, string dataType, string comment, string pkSuffix = "PK")
        {
            if (this._primaryKeySuffix == null)
                this._primaryKeySuffix = pkSuffix;
            AddColumn(columnName, dataType, comment, false);
            this._primaryKeyList.Add(string.Format("\"{0}\"", columnName));
        }

        /// <summary>
        /// Marks a key column to be numbered from its own sequence. When _newColsDefault has
        /// entries, its last entry is replaced with TABLE_COLUMN_SEQ.nextval, so the CopyData
        /// SELECT fills that position from the sequence. The column is also queued for
        /// AddSequences.
        /// </summary>
        public void AddSeqPKColumn(string columnName, string dataType, string comment, string pkSuffix = "PK")
        {
            AddPKColumn(columnName, dataType, comment, pkSuffix);
            if (_newColsDefault.Count() > 0)
                _newColsDefault[_newColsDefault.Count() - 1] = string.Format("{0}_{1}_SEQ.nextval", this.TableName, columnName.ToUpper());
            this._sequenceList.Add(columnName);
        }

        /// <summary>
        /// Foreign keys are grouped by reference table and alias, compared case-insensitively. Two
        /// calls with the same pair build one two-column constraint, while a different alias on the
        /// same reference table gives a separate constraint.
        /// </summary>
        public void AddFKColumn(string columnName, string dataType, string comment,
            string referenceTable, string referenceAlias, string referenceColumn,
            bool allowNull = true, string defaultValue = "")
        {
            AddColumn(columnName, dataType, comment, allowNull, defaultValue);

            foreach (var fk in this._foreignKeyList)
            {
                if (string.Equals(fk.ReferenceTable, referenceTable, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(fk.ReferenceAlias, referenceAlias, StringComparison.InvariantCultureIgnoreCase))
                {
                    fk.ReferenceColumns.Add(new Tuple<string, string>(
                        string.Format("\"{0}\"", columnName), string.Format("\"{0}\"", referenceColumn)));
                    return;
                }
            }
            var newFK = new ForeignKey { ReferenceTable = referenceTable, ReferenceAlias = referenceAlias };
            newFK.ReferenceColumns.Add(new Tuple<string, string>(
                string.Format("\"{0}\"", columnName), string.Format("\"{0}\"", referenceColumn)));
            this._foreignKeyList.Add(newFK);
        }

        /// <summary>
        /// Columns that share an index name, in any letter case, join one index in call order, and
        /// that order becomes the column order of CREATE INDEX.
        /// </summary>
        public void AddIndexColumn(string columnName, string dataType, string comment,
            string indexName, bool allowNull = true, string defaultValue = "")
        {
            AddColumn(columnName, dataType, comment, allowNull, defaultValue);

            foreach (var idx in this._indexList)
            {
                if (string.Equals(idx.Name, indexName, StringComparison.InvariantCultureIgnoreCase))
                {
                    idx.Columns.Add(columnName);
                    return;
                }
            }
            var newIdx = new Index();
            newIdx.Name = indexName;
            newIdx.Columns.Add(columnName);
            this._indexList.Add(newIdx);
        }

        /// <summary>
        /// Acts like AddPKColumn followed by the foreign-key grouping of AddFKColumn, with two
        /// differences. _primaryKeySuffix is left untouched, and allowNull and defaultValue are not
        /// passed on, so the column is always NOT NULL.
        /// </summary>
        public void AddPKColumnIsFK(string columnName, string dataType, string comment,
            string referenceTable, string referenceAlias, string referenceColumn,
            bool allowNull = true, string defaultValue = "")
        {
            AddColumn(columnName, dataType, comment, false);
            this._primaryKeyList.Add(string.Format("\"{0}\"", columnName));

            foreach (var fk in this._foreignKeyList)
            {
                if (string.Equals(fk.ReferenceTable, referenceTable, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(fk.ReferenceAlias, referenceAlias, StringComparison.InvariantCultureIgnoreCase))
                {
                    fk.ReferenceColumns.Add(new Tuple<string, string>(
                        string.Format("\"{0}\"", columnName), string.Format("\"{0}\"", referenceColumn)));
                    return;
                }
            }
            var newFK = new ForeignKey { ReferenceTable = referenceTable, ReferenceAlias = referenceAlias };
            newFK.ReferenceColumns.Add(new Tuple<string, string>(
                string.Format("\"{0}\"", columnName), string.Format("\"{0}\"", referenceColumn)));
            this._foreignKeyList.Add(newFK);
        }

        /// <summary>
        /// Queues a column redefinition without checking that the column exists. With allowNull
        /// true nothing about nullability is emitted, and Oracle's MODIFY then keeps the column's
        /// current null setting.
        /// </summary>
        public void ModifyColumn(string columnName, string dataType, string comment = "", bool allowNull = true)
        {
            string nullValue = allowNull ? "" : "NOT NULL";

            // This test matches CHAR anywhere in the type, including VARCHAR2 and NCHAR.
            // EnsureCharLengthSemantics expects a parenthesised length in the type.
            if (dataType.ToUpper().Contains("CHAR"))
                dataType = EnsureCharLengthSemantics(dataType);

            this._modifyColumnsList.Add(string.Format("\"{0}\" {1} {2}", columnName, dataType, nullValue));
            // An empty comment queues no COMMENT statement, so the column's current comment stays.
            if (!string.IsNullOrEmpty(comment))
                this._modifyColumnCommentsList.Add(string.Format("COMMENT ON COLUMN {0}.\"{1}\" IS '{2}'", this.TableName, columnName, comment));
        }

        /// <summary>
        /// Runs one UPDATE over all rows with every queued assignment. An empty list runs nothing
        /// but still counts as success and records the step.
        /// </summary>
        private bool ExecuteUpdateColumns()
        {
            if (!NeedTableStep(XlTableState.UpdateColumns))
                return true;
            var result = BuildCommandAndExecute(this._updateCommand, this._updateColumnList, this.TableName);
            if (result)
                LogXlTableStep(XlTableState.UpdateColumns);
            return result;
        }

        private bool ExecuteAddColumns()
        {
            if (!NeedTableStep(XlTableState.AddColumns))
                return true;
            StringBuilder defaultList = new StringBuilder("");
            // The insert clause is saved before the ALTER runs. A resumed run in a new process has
            // an empty _newColsDefault, and CopyData then reads this saved clause instead.
            if (_newColsDefault.Any())
            {
                foreach (var item in _newColsDefault)
                {
                    defaultList.Append(", ");
                    defaultList.Append(item);
                }
                LogXlTableInsertClause(defaultList.ToString());
            }
            var result = BuildCommandAndExecute(this._addColumnCommand, this._addColumnsList, this.TableName);
            // Column comments run only after the ALTER succeeded, so the new columns they name
            // already exist; their own results are not checked.
            if (result && _useDataDictionary)
            {
                foreach (var item in _addColumnCommentsList)
                {
                    if (item.Length > 0) _dbManager.ExecuteNonQuery(item);
                }
                this._addColumnCommentsList.Clear();
            }
            // The add list is cleared even when the ALTER failed, so a second call in the same
            // process adds nothing.
            this._addColumnsList.Clear();
            if (result)
                LogXlTableStep(XlTableState.AddColumns);
            return result;
        }

        /// <summary>
        /// Same pattern as ExecuteAddColumns for MODIFY: one statement for all queued columns,
        /// comments only after success, then the lists are cleared.
        /// </summary>
        private bool ExecuteModifyCommands()
        {
            if (!NeedTableStep(XlTableState.ModifyColumns))
                return true;
            var result = BuildCommandAndExecute(this._modifyColumnCommand, this._modifyColumnsList, this.TableName);
            if (result && _useDataDictionary)
            {
                foreach (var item in _modifyColumnCommentsList)
                {
                    if (item.Length > 0) _dbManager.ExecuteNonQuery(item);
                }
                this._modifyColumnCommentsList.Clear();
            }
            this._modifyColumnsList.Clear();
            if (result)
                LogXlTableStep(XlTableState.ModifyColumns);
            return result;
        }

        /// <summary>
        /// Joins the queued entries with ", " into the template's {1} and runs the result against
        /// the table, and also against TABLE_ARC when that table exists. An empty list or a missing
        /// table runs nothing and returns true. Example: entries "A" NUMBER and "B" DATE give ALTER
        /// TABLE T ADD("A" NUMBER, "B" DATE). When the archive statement runs, its result becomes
        /// the return value.
        /// </summary>
        private bool BuildCommandAndExecute(string commandTemplate, List<string> pramsList, string tableName)
        {
            bool returnValue = true;
            string query = string.Format(checkTableQuery, tableName);
            // With a DBScriptManager the live existence check is skipped and the table is treated
            // as present.
            bool objExists = _dbManager.GetType() == typeof(DBScriptManager);
            if (!objExists)
            {
                objExists = CheckIfExists(query);
            }
            if (objExists && pramsList.Count > 0)
            {
                var addColumns = new StringBuilder();
                foreach (string item in pramsList)
                {
                    addColumns.Append(item);
                    if (item != pramsList.Last()) addColumns.Append(", ");
                }
                string executeString = string.Format(commandTemplate, tableName, addColumns.ToString());
                Logger.GetInstance().Log(string.Format("Build command: {0}", executeString));
                returnValue = _dbManager.ExecuteNonQuery(executeString);

                // Builds the archive name from the TableName property rather than the tableName
                // argument; every caller in this class passes TableName.
                string arcTableName = string.Format("{0}{1}", TableName, _arcTableNameSuffix);
                string arcQuery = string.Format(checkTableQuery, arcTableName);
                if (CheckIfExists(arcQuery))
                {
                    var addArcColumns = new StringBuilder();
                    foreach (string item in pramsList)
                    {
                        addArcColumns.Append(item);
                        if (item != pramsList.Last()) addArcColumns.Append(", ");
                    }
                    string executeArcString = string.Format(commandTemplate, arcTableName, addArcColumns.ToString());
                    Logger.GetInstance().Log(string.Format("Build command: {0}", executeArcString));
                    returnValue = _dbManager.ExecuteNonQuery(executeArcString);
                }
            }
            return returnValue;
        }
        

        /// <summary>
        /// Adds queued foreign keys with their companion indexes, then the named indexes from
        /// AddIndexColumn. Every object is looked up by name first, so a rerun skips what already
        /// exists.
        /// </summary>
        private bool UpdateFKandIndexes()
        {
            if (!NeedTableStep(XlTableState.FksAdded))
                return true;

            bool returnValue = true;
            string query = string.Format(checkTableQuery, TableName);
            bool objExists = _dbManager.GetType() == typeof(DBScriptManager);
            if (!objExists)
            {
                objExists = CheckIfExists(query);
            }
            if (objExists && _foreignKeyList.Count > 0)
            {
                foreach (var fkey in this._foreignKeyList)
                {
                    // When a constraint with the generated name already exists, it is skipped
                    // together with its index.
                    var fkName = string.Format(this._foreignKeyName, TableName, fkey.ReferenceAlias);
                    query = string.Format(checkForeignKeyQuery, fkName);
                    if (!CheckIfExists(query))
                    {
                        var fkCols = new StringBuilder();
                        var refCols = new StringBuilder();
                        foreach (var item in fkey.ReferenceColumns)
                        {
                            fkCols.Append(string.Format("{0}", item.Item1));
                            refCols.Append(string.Format("{0}", item.Item2));
                            if (item != fkey.ReferenceColumns.Last()) { fkCols.Append(", "); refCols.Append(", "); }
                        }

                        Logger.GetInstance().Log(string.Format("Foreign Key: {0}", fkName));
                        var executeString = string.Format(this._foreignKeyCommand, TableName, fkName, 
                            fkCols, fkey.ReferenceTable, refCols);
                        returnValue &= _dbManager.ExecuteNonQuery(executeString);

                        // The comparison is on the whole joined column text. The index is skipped
                        // only for a one-column foreign key whose quoted column equals one primary
                        // key entry, e.g. "ORDER_ID". A multi-column key contains ", " and never
                        // matches a single entry.
                        if (!_primaryKeyList.Any(pk => pk == fkCols.ToString()))
                        {
                            var idxName = string.Format(this._indexName, TableName, fkey.ReferenceAlias);
                            query = string.Format(checkIndexQuery, idxName);
                            if (!CheckIfExists(query))
                            {
                                Logger.GetInstance().Log(string.Format("Index: {0}", idxName));
                                executeString = string.Format(this._indexCommand, idxName, TableName, fkCols,
                                    _dbManager.TablespaceMap.GetMapping(_tableSpace.GetIndexTablespace()));
                                returnValue &= _dbManager.ExecuteNonQuery(executeString);
                            }
                        }
                    }
                }
                // Both lists are emptied here only when foreign keys were processed, and this
                // happens before AddUpdatePrimaryKey reads _primaryKeyList later in
                // ExecuteAlterTable.
                this._primaryKeyList.Clear();
                this._foreignKeyList.Clear();
            }
            if (objExists && _indexList.Count > 0)
            {
                // Results from AddIndex are not folded into returnValue. An error that AddIndex
                // cannot recover from is thrown out of this method.
                foreach (var item in _indexList)
                {
                    AddIndex(item.Name, item.Columns);
                }
                _indexList.Clear();
            }
            if (returnValue)
                LogXlTableStep(XlTableState.FksAdded);

            return returnValue;
        }

        /// <summary>
        /// Creates a named index from unquoted column names. Returns false when an index with that
        /// name already exists. If CREATE INDEX throws, it looks for another index on the table
        /// over the same column set, drops it and retries once. If no index matches or the drop
        /// returns false, the original exception is rethrown.
        /// </summary>
        private bool AddIndex(string indexName, List<string> columns)
        {
            var query = string.Format(checkIndexQuery, indexName);
            if (!CheckIfExists(query))
            {
                // Quotes every column and joins the names, so A and B become "A","B".
                string idxColumns = "\"";
                idxColumns += string.Join("\",\"", columns); ;
                idxColumns += "\"";
                Logger.GetInstance().Log(string.Format("Index: {0}, Columns: {1}", indexName, idxColumns));
                try
                {
                    return _dbManager.ExecuteNonQuery(string.Format(this._indexCommand, indexName, TableName, idxColumns,
                    _dbManager.TablespaceMap.GetMapping(_tableSpace.GetIndexTablespace())));
                }
                catch
                {
                    // Sorting matches the LISTAGG ordering by column name in the query, so the
                    // same column set compares equal whatever order the columns were queued in,
                    // e.g. B, A becomes A,B.
                    string colums = string.Join(",", columns.OrderBy(q => q).ToList());
                    // The XMLTABLE over DBMS_XMLGEN reads USER_TAB_COLS so that DATA_DEFAULT, a
                    // LONG column, can be handled as VARCHAR2. A virtual column behind a
                    // function-based index is listed by its expression instead of its generated
                    // name. Index names matching %_PRIMARY or %_PK are excluded.
                    string QueryGetIndexInfo = @"SELECT 
                                   UI.INDEX_NAME,
                                   UI.TABLESPACE_NAME,
                                   LISTAGG(
                                     CASE WHEN UTC.VIRTUAL_COLUMN = 'NO' THEN UTC.COLUMN_NAME
                                       ELSE UTC.DATA_DEFAULT 
                                       END, ',')
                                     WITHIN GROUP (ORDER BY UIC.COLUMN_NAME) COLUMNS
                                 FROM 
                                   USER_INDEXES UI, 
                                   USER_IND_COLUMNS UIC, 
                                   (SELECT * FROM XMLTABLE ( '/ROWSET/ROW'
                                     PASSING DBMS_XMLGEN.GetXMLType('
                                       SELECT
                                         TABLE_NAME,
                                         COLUMN_NAME,
                                         VIRTUAL_COLUMN,
                                         DATA_DEFAULT
                                         FROM USER_TAB_COLS
                                       ')
                                     COLUMNS 
                                       TABLE_NAME VARCHAR2(128),
                                       COLUMN_NAME VARCHAR2(128),
                                       VIRTUAL_COLUMN VARCHAR2(3),
                                       DATA_DEFAULT VARCHAR2(4000)
                                   )) UTC
                                 WHERE UI.INDEX_NAME NOT LIKE ('%_PRIMARY') 
                                 AND UI.INDEX_NAME NOT LIKE ('%_PK') 
                                 AND UI.TABLE_NAME = '{0}'
                                 AND UI.TABLE_NAME = UIC.TABLE_NAME
                                 AND UI.INDEX_NAME = UIC.INDEX_NAME
                                 AND UIC.TABLE_NAME = UTC.TABLE_NAME
                                 AND UIC.COLUMN_NAME = UTC.COLUMN_NAME
                                 GROUP BY UI.TABLE_NAME,UI.INDEX_NAME,UI.TABLESPACE_NAME";
                    DataSet ds = _dbManager.ExecuteQuery(string.Format(QueryGetIndexInfo, TableName));
                    string oldIndexName = null;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        if (colums == row["COLUMNS"].ToString())
                        {
                            oldIndexName = row["INDEX_NAME"].ToString();
                            break;
                        }
                    }
                    // throw; rethrows the CREATE INDEX exception with its original stack; an
                    // exception raised by the drop itself propagates on its own.
                    if (oldIndexName != null)
                    {
                        Logger.GetInstance().Log(string.Format("Found old index: {0}. Trying to drop it", oldIndexName));
                        string dropIndexCommand = string.Format(_dropIndexCommand, oldIndexName);
                        if (_dbManager.ExecuteNonQuery(dropIndexCommand))
                            return _dbManager.ExecuteNonQuery(string.Format(this._indexCommand, indexName, TableName, idxColumns,
                            _dbManager.TablespaceMap.GetMapping(_tableSpace.GetIndexTablespace())));
                        else
                            throw;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            // Reached only when an index with this name already existed.
            return false;
        }

        /// <summary>
        /// Drops the foreign key's companion index first and then the constraint, both looked up by
        /// the names generated from the alias. Missing objects are skipped. Whenever the constraint
        /// exists, the result is that of the constraint drop.
        /// </summary>
        public bool RemoveFK(string referenceAlias)
        {
            bool retValue = true;

            string fkIndex = string.Format(this._indexName, TableName, referenceAlias);
            string query = string.Format(checkIndexQuery, fkIndex);
            if (CheckIfExists(query))
            {
                Logger.GetInstance().Log(string.Format("drop index: {0}", fkIndex));
                string dropIndexCommand = string.Format(this._dropIndexCommand, fkIndex);
                retValue = _dbManager.ExecuteNonQuery(dropIndexCommand);
            }

            string fkKey = string.Format(this._foreignKeyName, TableName, referenceAlias);
            query = string.Format(checkForeignKeyQuery, fkKey);
            if (CheckIfExists(query))
            {
                Logger.GetInstance().Log(string.Format("drop foreign key constraint: {0}", fkKey));
                string dropFkeyCommand = string.Format(this._dropForeignKeyCommand, TableName, fkKey);
                retValue = _dbManager.ExecuteNonQuery(dropFkeyCommand);

            }

            return retValue;
        }

        /// <summary>
        /// For each queued column, creates TABLE_COL_SEQ starting at 1 and then sets the column
        /// from nextval on every row, so existing rows get distinct numbers from 1 upward. An
        /// existing sequence is skipped without touching rows, so a rerun does not renumber the
        /// column.
        /// </summary>
        private bool AddSequences()
        {
            if (!NeedTableStep(XlTableState.Sequences))
                return true;
            bool returnValue = true;
            string query = string.Format(checkTableQuery, TableName);
            bool objExists = _dbManager.GetType() == typeof(DBScriptManager);
            if (!objExists)
            {
                objExists = CheckIfExists(query);
            }
            if (objExists && _sequenceList.Count > 0)
            {
                foreach (var item in _sequenceList)
                {
                    string seqName = string.Format(this._sequenceName, TableName, item.ToUpper());
                    query = string.Format(checkSequenceQuery, seqName);
                    if (!CheckIfExists(query))
                    {
                        string executeString = string.Format(this._sequenceCommand, seqName);
                        // A failed CREATE SEQUENCE skips the UPDATE for that column but the loop
                        // continues; returnValue holds only the latest outcome.
                        returnValue = _dbManager.ExecuteNonQuery(executeString);
                        if (returnValue)
                        {
                            executeString = string.Format("UPDATE {0} SET \"{1}\" = {0}_{2}_SEQ.nextval", TableName, item, item.ToUpper());
                            returnValue = _dbManager.ExecuteNonQuery(executeString);
                        }
                    }
                }
                this._sequenceList.Clear();
            }
            if (returnValue)
                LogXlTableStep(XlTableState.Sequences);
            return returnValue;
        }

        /// <summary>
        /// Drops and renames are not counted, so a table that only drops or renames columns never
        /// goes through the temporary table. Any saved resume state counts, so an interrupted run
        /// goes back through the copy path.
        /// </summary>
        public bool HasColumnChanges()
        {
            return this._addColumnsList.Count > 0 
                || _updateColumnList.Count > 0  || this._modifyColumnsList.Count > 0
                || _xlResumeState != XlTableState.NA;
        }

        /// <summary>
        /// Applies all queued alterations in a fixed order, joined with &amp;&amp;, so the first
        /// failing step stops the rest. Large tables with column changes are emptied into a temp
        /// copy first and refilled after the column DDL. On full success the saved resume row is
        /// removed.
        /// </summary>
        public bool ExecuteAlterTable()
        {
            bool returnValue = true;
            string query = string.Format(checkTableQuery, TableName);
            bool objExists = false;
            // DBScriptManager and DBAnalyze skip the live existence check and are treated as if
            // the table exists.
            if (_dbManager.GetType() == typeof(DBScriptManager)) 
                objExists = true;
            else if (_dbManager.GetType() == typeof(DBAnalyze))
                objExists = true;
            else
            {
                objExists = CheckIfExists(query);
            }
            if (objExists)
            {
                // Function-based indexes over modified, dropped or renamed columns are dropped
                // before any column DDL. Only those over modified columns are recreated, at the
                // very end.
                List<string> functionalindexList = DropFunctionalBaseIndexes(TableName);

                // IsBigTable also loads any saved resume state, which the following steps consult
                // through NeedTableStep.
                _isBigTable = IsBigTable();

                bool checkIfColumsExist = HasColumnChanges();
                // Foreign keys in other tables that reference this one are disabled, the rows are
                // copied to TABLE_DBUTMP and checked by count, and then the table is truncated so
                // that the column DDL runs on an empty table.
                if (_isBigTable && checkIfColumsExist)
                {
                    LogXlTableStep(XlTableState.Identified);
                    returnValue = ExecuteToggleForeignKeyConstraints("disable", TableName);
                    Logger.GetInstance().Log(string.Format("Table {0} is Big!", TableName));
                    returnValue = returnValue && CreateTempTable();
                    returnValue = returnValue && TruncateTable();
                }
                // Each step checks NeedTableStep itself, so on a resume the steps already recorded
                // return true without running.
                returnValue = returnValue && ExecuteAddColumns();
                returnValue = returnValue && ExecuteUpdateColumns();
                returnValue = returnValue && ExecuteModifyCommands();
                returnValue = returnValue && AddSequences();
                if (_isBigTable && checkIfColumsExist)
                {
                    // The refill happens after sequences and before foreign keys and queued
                    // indexes, so those are built over the refilled rows.
                    returnValue = returnValue && CopyData();
                }
                returnValue = returnValue && UpdateFKandIndexes();
                returnValue = returnValue && ExecuteDropColumns();
                returnValue = returnValue && ExecuteRenameColumns();
                // Re-enabling depends only on _isBigTable, while disabling also required column
                // changes. Both calls are gated through NeedTableStep.
                if (_isBigTable)
                {
                    returnValue = returnValue && ExecuteToggleForeignKeyConstraints("enable", TableName);
                }
                returnValue = returnValue && AddUpdatePrimaryKey();

                // The recreate list can include ALTER INDEX ... DISABLE entries, which restore an
                // index's earlier disabled status.
                if (functionalindexList.Count() > 0)
                {
                    returnValue = returnValue && RecreateFunctionalBaseIndexes(functionalindexList);
                    functionalindexList.Clear();
                }

            }
            else
            {
                returnValue = false;
                Logger.GetInstance().Log(string.Format("Tried to alter table {0}, but it does not exist!", TableName), ErrorSeverityLevel.Critical);
            }

            // Recording Done deletes the table's row from AX_UPGRADE_XLTABLE, so the next run
            // starts without a resume state.
            if (returnValue)
                LogXlTableStep(XlTableState.Done);

            return returnValue;
        }

        /// <summary>
        /// Brings the primary key to the name TABLE_SUFFIX. If the table has no key, the key is
        /// created from _primaryKeyList. If the key has another name, the constraint and its index
        /// are renamed. If the name already matches, nothing happens, and the same is true when no
        /// suffix was set.
        /// </summary>
        private bool AddUpdatePrimaryKey()
        {
            bool returnValue = true;
            if (NeedTableStep(XlTableState.PkAdded))
            {
                if (!string.IsNullOrEmpty(this._primaryKeySuffix))
                {
                    string expectedPkName = string.Format(this._primaryKey, TableName, this._primaryKeySuffix);
                    string pkName = _dbManager.ExecuteQueryForResult(
                        string.Format(
                            "SELECT CONSTRAINT_NAME FROM USER_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'P' AND TABLE_NAME = '{0}'",
                            TableName.ToUpper()));

                    // pkName comes from the dictionary; expectedPkName is upper-cased only for
                    // this comparison and is used as given in the DDL.
                    if (!expectedPkName.ToUpper().Equals(pkName))
                    {
                        bool pkResult = true;
                        // An empty _primaryKeyList leaves pkResult true, so a table without queued
                        // key columns passes this step.
                        if (string.IsNullOrEmpty(pkName))
                        {
                            var primaryKeys = new StringBuilder();
                            if (this._primaryKeyList.Count > 0)
                            {
                                foreach (var item in this._primaryKeyList)
                                {
                                    primaryKeys.Append(item);
                                    if (item != this._primaryKeyList.Last()) primaryKeys.Append(", ");
                                }

                                Logger.GetInstance().Log(string.Format("Primary Key on table {0}, columns: {1}", TableName, primaryKeys));
                                string executeString = string.Format(this._primaryKeyCommand, TableName,
                                    expectedPkName, primaryKeys,
                                    _dbManager.TablespaceMap.GetMapping(_tableSpace.GetIndexTablespace()));
                                pkResult = _dbManager.ExecuteNonQuery(executeString);
                            }
                        }
                        else
                        {
                            Logger.GetInstance().Log(string.Format("Alter Primary Key for table {0} from {1} to {2}", TableName, pkName, expectedPkName));
                            // The ALTER INDEX uses the old constraint name as the index name, so
                            // it succeeds only when the key's index carries the same name as the
                            // constraint.
                            if (_dbManager.ExecuteNonQuery(
                                string.Format(
                                    "ALTER TABLE {0} RENAME CONSTRAINT {1} TO {2}", 
                                    TableName, 
                                    pkName, 
                                    expectedPkName)))
                            {
                                pkResult = _dbManager.ExecuteNonQuery(
                                    string.Format(
                                        "ALTER INDEX {0} RENAME TO {1}", 
                                        pkName,
                                        expectedPkName)
                               );
                            }
                            else
                            {
                                pkResult = false;
                            }
                        }
                        if (!pkResult)
                        {
                            Logger.GetInstance().Log(string.Format("Failed to update Primary Key for table {0}!", TableName), ErrorSeverityLevel.Critical);
                        }
                        returnValue &= pkResult;
                    }
                }
                if (returnValue)
                    LogXlTableStep(XlTableState.PkAdded);
            }
            return returnValue;
        }

        /// <summary>
        /// Refills the truncated table from TABLE_DBUTMP, checks that the row counts match, and
        /// then drops the temp table. Each of the three parts is recorded separately, so a resume
        /// can skip the parts already done.
        /// </summary>
        private bool CopyData()
        {
            bool returnValue = true;
            string tempTable = string.Format("{0}{1}", TableName, _tempTableNameSuffix);
            if (NeedTableStep(XlTableState.MainTablePopulated))
            {                
                // Valid non-unique indexes are marked unusable during the bulk insert and rebuilt
                // afterwards, so the insert does not maintain them row by row.
                var brokenIndexList = DisableIndexes(TableName);                

                // The APPEND hint requests a direct-path insert. {2} places the default
                // expressions after t.*. Example: temp columns A, B and the clause ", 0" give
                // SELECT t.*, 0, which fills a table that now holds A, B, C.
                string copyDataCommand = "INSERT /*+ append */ INTO {0} SELECT t.* {2} FROM {1} t";
                StringBuilder defaultList = new StringBuilder("");
                string defaults = "";
                if (_newColsDefault.Any())
                {
                    foreach (var item in _newColsDefault)
                    {
                        defaultList.Append(", ");
                        defaultList.Append(item);
                    }
                    defaults = defaultList.ToString();
                }
                else if (_xlResumeState >= XlTableState.AddColumns)
                {
                    // When resuming after AddColumns in a new process, the list is empty, so the
                    // clause saved by ExecuteAddColumns is read back from the state table.
                    defaults = _dbManager.ExecuteQueryForResult(string.Format(
                        "select \"InsertClause\" from AX_UPGRADE_XLTABLE where \"TableName\" = '{0}'", TableName));
                }
                // The inserted row count is only logged; success is decided afterwards by
                // VerifyData.
                int recordsAffected = _dbManager.ExecuteInsert(string.Format(copyDataCommand, TableName, tempTable, defaults));
                Logger.GetInstance().Log(string.Format("{0} rows copied from {1} to {2}", recordsAffected, TableName, tempTable));

                EnableIndexes(brokenIndexList);
                
                // Populated is recorded whatever the insert did, because the verification step
                // decides next.
                LogXlTableStep(XlTableState.MainTablePopulated);
            }
            // The temp table is dropped only after the total row counts of TABLE and TABLE_DBUTMP
            // have matched.
            if (NeedTableStep(XlTableState.MainTableVerified))
            {
                returnValue = VerifyData();
                if (returnValue)
                    LogXlTableStep(XlTableState.MainTableVerified);
            }

            if (returnValue && NeedTableStep(XlTableState.TempTableDropped))
            {
                returnValue = _dbManager.ExecuteNonQuery(string.Format("DROP TABLE {0}", tempTable));
                if (returnValue) 
                    LogXlTableStep(XlTableState.TempTableDropped);
            }
            return returnValue;
        }

        /// <summary>
        /// Takes the first space-separated token of each entry and tests whether the index
        /// expression contains it as a substring. For the lists passed here, that token is the
        /// quoted column name, or the old name for a rename. Example: "QTY" NUMBER(10) NOT NULL
        /// tests for "QTY".
        /// </summary>
        private bool ExistsInList(string expression, List<string> fldList)
        {
            bool returnValue = false;

            foreach (var item in fldList)
            {
                string[] fld = item.Split(' ');

                if (expression.Contains(fld[0]))
                {
                    returnValue = true;
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Reads every function-based index of the table with its expression, tablespace and
        /// extents. Indexes that touch a queued modify, drop or rename are dropped now. For
        /// modified columns only, it returns CREATE INDEX commands with the same tablespace and
        /// extents, plus ALTER INDEX DISABLE where the index was disabled.
        /// </summary>
        private List<string> DropFunctionalBaseIndexes(string tableName)
        {
            List<string> functionalindexList = new List<string>();
            string queryString = @"SELECT i.index_name, x.column_expression, i.tablespace_name, 
                                 i.initial_extent, i.next_extent, i.funcidx_status 
                                 FROM USER_INDEXES i, user_ind_expressions x      
                                 WHERE i.table_name = '{0}' 
                                       and i.index_type like 'FUNCTION-BASED%' 
                                       and i.index_name = x.index_name";

            string dropIndexCommand = "DROP INDEX {0}";

            DataSet ds = _dbManager.ExecuteQuery(string.Format(queryString, tableName));

            // Get functional index
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drdr in ds.Tables[0].Rows) 
                {
                    string indexname = drdr["INDEX_NAME"].ToString();
                    string colexp = drdr["COLUMN_EXPRESSION"].ToString();
                    string tablespace = drdr["TABLESPACE_NAME"].ToString();
                    string initial = drdr["INITIAL_EXTENT"].ToString();
                    string nxt = drdr["NEXT_EXTENT"].ToString();
                    string funcidx = drdr["FUNCIDX_STATUS"].ToString();

                    // check if the functional index involves modify, rename or drop columns
                    bool mod = (ExistsInList(colexp, _modifyColumnsList));
                    bool drop = (ExistsInList(colexp, _dropColumnList));
                    bool ren = (ExistsInList(colexp, _renameColumnList));

                    if (mod || drop || ren)
                    {
                        // Drop
                        string executeString = string.Format(dropIndexCommand, indexname);
                        // The drop is evaluated first in this &&, so an index over a dropped or
                        // renamed column is removed and never rebuilt, and an index whose drop
                        // failed is not queued for rebuild.
                        if (_dbManager.ExecuteNonQuery(executeString) && mod)
                        {
                            // only recreate the index for modify
                            string newexecuteString = string.Format(
                                "CREATE INDEX {0} ON {1}({2}) TABLESPACE {3} STORAGE( INITIAL {4} NEXT {5} PCTINCREASE 0)",
                                indexname, tableName, colexp, tablespace, initial, nxt);

                            functionalindexList.Add(newexecuteString);
                            // The extra DISABLE command follows its CREATE in the list, so the
                            // rebuilt index ends up with the same DISABLED status it had before.
                            if (string.Compare(funcidx, "DISABLED") == 0)
                            {
                                // Add ALTER INDEX command to disable the functional index
                                string disableFuncIndexCommand = string.Format("ALTER INDEX {0} DISABLE", indexname);
                                functionalindexList.Add(disableFuncIndexCommand);
                            }
                        }
                    }
                }
            }

            return functionalindexList;
        }

        /// <summary>
        /// Statements run in list order, so each DISABLE follows its CREATE. Their results are
        /// ignored and the method always returns true.
        /// </summary>
        private bool RecreateFunctionalBaseIndexes(List<string> functionalindexList)
        {
            // Execute the list of create functional index commands
            foreach (var s in functionalindexList)
            {
                _dbManager.ExecuteNonQuery(s);
            }
            return true;
        }

        /// <summary>
        /// REBUILD turns the indexes marked UNUSABLE by DisableIndexes back into usable ones;
        /// results are not checked.
        /// </summary>
        private void EnableIndexes(List<string> indexList)
        {
            var enableIndexCommand = "ALTER INDEX {0} REBUILD";
            foreach(var indexName in indexList)
            {
                _dbManager.ExecuteNonQuery(string.Format(enableIndexCommand, indexName));
            }            
        }

        /// <summary>
        /// Only VALID NONUNIQUE indexes are marked unusable, and only the names whose ALTER
        /// succeeded are returned, so EnableIndexes rebuilds exactly the indexes changed here.
        /// </summary>
        private List<string> DisableIndexes(string tableName)
        {
            List<string> brokenIndexList = new List<string>();
            string dbuser = _dbManager.ExecuteQueryForResult("select sys_context( 'userenv', 'current_schema' ) from dual");
            string queryString = @"SELECT INDEX_NAME
                                     FROM USER_INDEXES 
                                     WHERE TABLE_NAME = '{0}'
                                             AND STATUS = 'VALID'
                                             AND UNIQUENESS = 'NONUNIQUE'";
            string disableIndexCommand = "ALTER INDEX {0} UNUSABLE";

            DataSet ds = _dbManager.ExecuteQuery(string.Format(queryString, TableName));

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drdr in ds.Tables[0].Rows)
                {
                    string indexname = drdr["INDEX_NAME"].ToString();
                    
                    var executeString = string.Format(disableIndexCommand, indexname);
                    if (_dbManager.ExecuteNonQuery(executeString))
                    {
                        brokenIndexList.Add(indexname);
                    }
                }
            }

            return brokenIndexList;
        }

        /// <summary>
        /// Lets Oracle generate one ALTER TABLE ... CONSTRAINT statement for every foreign key, in
        /// any schema, that references a key on this table in the current schema, then runs them
        /// one by one. action must be "disable" or "enable": it goes into the SQL and selects the
        /// state to record. Execution stops at the first failure.
        /// </summary>
        private bool ExecuteToggleForeignKeyConstraints(string action, string tableName)
        {
            bool retVal;

            // On a resume, the disable step runs again until FksEnabled has been saved; see
            // NeedTableStep.
            if (!NeedTableStep(action == "disable" ? XlTableState.FksDisabled : XlTableState.FksEnabled))
                return true;
                       

            string dbuser = _dbManager.ExecuteQueryForResult("select sys_context( 'userenv', 'current_schema' ) from dual");
            // The verbatim string contains line breaks, which are removed so the query text is on
            // a single line.
            string queryString = string.Format(@"select 'alter table '||a.owner||'.'||a.table_name||' {0} constraint '||a.constraint_name||''
                                            from all_constraints a, all_constraints b
                                            where a.constraint_type = 'R'
                                            and a.r_constraint_name = b.constraint_name
                                            and a.r_owner  = b.owner
                                            and b.owner = '{1}'
                                            and b.table_name = '{2}'", action, dbuser, tableName).Replace("\r\n", "");


            DataSet ds = _dbManager.ExecuteQuery(queryString);

            retVal = true;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drdr in ds.Tables[0].Rows)
                {
                    foreach (var cmd in drdr.ItemArray)
                    {
                        retVal = retVal && _dbManager.ExecuteNonQuery((string)cmd);
                    }
                }
            }

            if (retVal)
            {
                // The log text is built by appending "d" to the action, giving e.g. "disabled
                // foreign key constraints on ...".
                Logger.GetInstance().Log(
                    string.Format(action + "d foreign key constraints on {0}: {1}", tableName, queryString));
                LogXlTableStep(action == "disable" ? XlTableState.FksDisabled : XlTableState.FksEnabled);
            }
            else
            {
                Logger.GetInstance().Log(
                    string.Format("Failed to " + action + " foreign key constraints on {0}", tableName));
            }
            return retVal;
        }

        /// <summary>
        /// Runs only when CreateTempTable returned true in the &amp;&amp; chain, which requires the
        /// row counts of the table and its copy to match.
        /// </summary>
        private bool TruncateTable()
        {
            if (!NeedTableStep(XlTableState.MainTableTruncated))
                return true;

            bool returnValue = _dbManager.ExecuteNonQuery(string.Format("TRUNCATE TABLE {0}", TableName));
            Logger.GetInstance().Log(string.Format("Truncate Table {0}!", TableName));
            if (returnValue) 
                LogXlTableStep(XlTableState.MainTableTruncated);
            return returnValue;
        }

        /// <summary>
        /// Copies the table with CREATE TABLE AS SELECT into TABLE_DBUTMP, then confirms the copy
        /// by row count. A failed CREATE is not recorded, but the count check still decides the
        /// result.
        /// </summary>
        private bool CreateTempTable()
        {
            bool returnValue = true;
            string tempTable = string.Format("{0}{1}", TableName, _tempTableNameSuffix);
            if (NeedTableStep(XlTableState.TempTableCreated))
            {
                string createQuery = string.Format(_createTempTable, tempTable, this.TableName);

                
                // A non-empty mapping for TBLSPC_TMPTABLE places the copy in that tablespace;
                // otherwise the user's default tablespace is used.
                string tempTableSpace = _dbManager.TablespaceMap.GetMapping("TBLSPC_TMPTABLE");
                if (tempTableSpace.Length > 0)
                {
                    createQuery = string.Format(_createTempTableWithTabSpace, tempTable, tempTableSpace, this.TableName);
                }

                if (_dbManager.ExecuteNonQuery(createQuery))
                {
                    LogXlTableStep(XlTableState.TempTableCreated);
                    Logger.GetInstance().Log(string.Format("Temp Table {0} created!", tempTable));
                }
            }

            if (NeedTableStep(XlTableState.TempTableVerified))
            {
                returnValue = VerifyData();
                if (returnValue)
                    LogXlTableStep(XlTableState.TempTableVerified);
            }

            return returnValue;
        }

        /// <summary>
        /// Compares COUNT(1) of the table and its temp copy. A result that does not parse as a
        /// number leaves that count at 0, so two unparsable results compare as equal.
        /// </summary>
        private bool VerifyData()
        {
            long rows = 0;
            long tempTableRows = 0;
            string tempTable = string.Format("{0}{1}", TableName, _tempTableNameSuffix);

            long.TryParse(_dbManager.ExecuteQueryForResult(string.Format(this._getRows, TableName)), out rows);             
            
            long.TryParse(_dbManager.ExecuteQueryForResult(string.Format(this._getRows, tempTable)), out tempTableRows);


            Logger.GetInstance().Log(string.Format("Table {0} has {1} rows!", TableName, rows));
            Logger.GetInstance().Log(string.Format("Temp Table {0} has {1} rows!", tempTable, tempTableRows));
            if (rows == tempTableRows)
                return true;

            return false;
        }

        /// <summary>
        /// A saved state above zero means an earlier run on this table was interrupted, so the
        /// table is treated as big and resumes from that state. Otherwise the table is big when its
        /// row count exceeds PropertiesWrapper.BigTableRowsCutOff, which is reloaded before the
        /// comparison. Any exception makes it a normal table.
        /// </summary>
        private bool IsBigTable()
        {
            // Check XL state table first in case of resume
            bool isBigTable = false;
            try
            {
                _xlResumeState = XlTableState.NA;
                _xlTableState = XlTableState.NA;
                short stateRead = 0;
                short.TryParse(_dbManager.ExecuteQueryForResult(string.Format(this._getXlTableState, TableName)), out stateRead);
                if (stateRead > 0)
                {
                    isBigTable = true;
                    _xlResumeState = (XlTableState)stateRead;
                    _xlTableState = XlTableState.Identified;

                    // Saved FksDisabled means the run stopped before TempTableCreated was
                    // recorded: a complete copy lets the run continue as TempTableVerified, and an
                    // incomplete copy is dropped so it is built again. Saved Sequences means it
                    // stopped before MainTablePopulated was recorded, and a matching count skips
                    // the copy back.
                    if (_xlResumeState == XlTableState.FksDisabled)
                    {
                        //verify if the temp table is populated
                        //arrive here only if it is resume
                        string tempTable = string.Format("{0}{1}", this.TableName, this._tempTableNameSuffix);
                        if (VerifyData())
                            _xlResumeState = XlTableState.TempTableVerified;
                        else
                            _dbManager.ExecuteNonQuery(string.Format("DROP TABLE {0}", tempTable));
                    }
                    else if (_xlResumeState == XlTableState.Sequences)
                    {
                        //verify if the main table is populated
                        //arrive here only if it is resume
                        if (VerifyData()) _xlResumeState = XlTableState.MainTableVerified;
                    }
                    
                }
                else
                {
                    long rows = 0;
                    long.TryParse(_dbManager.ExecuteQueryForResult(string.Format(this._getRows, TableName)), out rows);
                    PropertiesWrapper.Reload();
                    
                    long BigTableRowsCutOff = PropertiesWrapper.BigTableRowsCutOff;

                    if (rows > BigTableRowsCutOff)
                    {                        
                        _xlTableState = XlTableState.Identified;
                        isBigTable = true;
                    }
                }
            }
            catch
            {
                // just treat it as normal table.
            }
            return isBigTable;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Creates the table from every queued column when it does not exist yet, with the data
        /// tablespace, storage clause and optional ROWDEPENDENCIES, then adds column comments and
        /// the primary key. The table comment and ExecuteAlterTable follow in both cases. After a
        /// create the add list is empty, so the alter applies only the remaining queued work.
        /// </summary>
        public bool ExecuteCreateOrAlterTable(string tableComment)
        {
            bool returnValue = true;
            if (!_tableExists && this._addColumnsList.Count > 0 && this._tableSpace != null)
            {
                var addColumns = new StringBuilder();

                foreach (string item in _addColumnsList)
                {
                    // For LOB entries the first token, the column name, is upper-cased again.
                    // Replace affects every occurrence of that text in the entry.
                    if (item.ToUpper().Contains("CLOB") || item.ToUpper().Contains("BLOB"))
                    {
                        string[] params1= item.Split(' ');
                        string colName1 = params1.FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(colName1))
                        {
                            addColumns.Append(item.Replace(colName1, colName1.ToUpper()));
                        }
                    }
                    else
                    {
                        addColumns.Append(item);
                    }
                    if (item != _addColumnsList.Last()) addColumns.Append(", ");
                }

                Logger.GetInstance().Log(string.Format("Create table {0}, Add columns: {1}", TableName, addColumns));
                string executeString = string.Format(_createTableCommand, TableName,
                    addColumns, RowDepend, _dbManager.TablespaceMap.GetMapping(_tableSpace.GetDataTablespace()));
                returnValue = _dbManager.ExecuteNonQuery(executeString);
                this._addColumnsList.Clear();
                // _tableExists is set only on success, so later calls still treat a table whose
                // create failed as missing.
                if(returnValue)
                    _tableExists = true;

                if (returnValue && _useDataDictionary)
                {
                    foreach (string item in _addColumnCommentsList)
                    {
                        if (item.Length > 0) _dbManager.ExecuteNonQuery(item);
                    }
                    this._addColumnCommentsList.Clear();
                }

                // The key is named TABLE_SUFFIX and placed in the index tablespace.
                // _primaryKeyList is not cleared here, and AddUpdatePrimaryKey later compares
                // against the same expected name.
                if (returnValue && this._primaryKeyList.Count > 0)
                {
                    addColumns = new StringBuilder();
                    foreach (string item in this._primaryKeyList)
                    {
                        addColumns.Append(item);
                        if (item != this._primaryKeyList.Last()) addColumns.Append(", ");
                    }

                    Logger.GetInstance().Log(string.Format("Primary Key on table {0}, columns: {1}", TableName, addColumns));
                    string primaryKey = string.Format(_primaryKey, TableName, _primaryKeySuffix);
                    executeString = string.Format(this._primaryKeyCommand, TableName, primaryKey, addColumns,
                        _dbManager.TablespaceMap.GetMapping(_tableSpace.GetIndexTablespace()));
                    returnValue = _dbManager.ExecuteNonQuery(executeString);
                }
            }

            // tableComment must not be null; an empty string skips the comment. It is attempted
            // whether or not the create succeeded.
            if (tableComment.Length > 0)
            {
                AddTableComment(tableComment);
            }

            // If not created, then try Alter
            if (returnValue)
            {
                returnValue = ExecuteAlterTable();
            }
            return returnValue;
        }

        /// <summary>
        /// Runs immediately rather than being queued, and only when the data dictionary table
        /// exists; the result is ignored.
        /// </summary>
        public void AddColumnComment(string columnName, string comment)
        {
            if (_useDataDictionary)
            {
                var executeString = string.Format("COMMENT ON COLUMN {0}.\"{1}\" IS '{2}'", this.TableName, columnName, comment);
                _dbManager.ExecuteNonQuery(executeString);
            }
        }

        /// <summary>
        /// Same as AddColumnComment but for the table itself. The comment text goes between single
        /// quotes exactly as passed.
        /// </summary>
        public void AddTableComment(string comment)
        {
            if (_useDataDictionary)
            {
                var executeString = string.Format("COMMENT ON TABLE {0} IS '{1}'", this.TableName, comment);
                _dbManager.ExecuteNonQuery(executeString);
            }
        }

        /// <summary>
        /// Looks for AXIUMDATADICTIONARY among the current user's tables, matching the upper-case
        /// name exactly.
        /// </summary>
        public bool HasDataDictionary()
        {
            const string table = "AXIUMDATADICTIONARY";
            string query = "SELECT COUNT(1) FROM USER_TABLES WHERE TABLE_NAME = '" + table + "'";
            return CheckIfExists(query);
        }

        /// <summary>
        /// Reads the first result of a count query as an integer. Any exception, including a result
        /// that does not convert, counts as "does not exist", so callers go on as if the object
        /// were absent.
        /// </summary>
        private bool CheckIfExists(string query)
        {
            try
            {
                if (Convert.ToInt32(_dbManager.ExecuteQueryForResult(query)) > 0)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // assume it doesnt exist
            }
            return false;
        }

        /// <summary>
        /// Takes the text inside the first pair of parentheses and rewrites it with CHAR semantics
        /// when it is a plain integer, e.g. VARCHAR2(50) becomes VARCHAR2(50 CHAR). Text such as
        /// "50 BYTE" does not parse and is returned unchanged. The type must contain a
        /// parenthesised part, or indexing the first match throws.
        /// </summary>
        private static string EnsureCharLengthSemantics(string dataType)
        {
            Match matched = Regex.Matches(dataType, @"(?<=\().*?(?=\))")[0];
            var charLength = matched.Groups[0].Value.Trim();
            if (int.TryParse(charLength, out int num))
            {
                dataType = Regex.Replace(dataType, @"(?<=\().*?(?=\))", num + " CHAR");
            }
            return dataType;
        }

        /// <summary>
        /// Queues the quoted column only when it exists now and is not already queued, so repeated
        /// calls, or reruns after the drop, add nothing.
        /// </summary>
        public void DropColumn(string columnName)
        {
            string query = string.Format(checkColumnQuery, columnName, TableName);
            var quotedColumn = string.Format("\"{0}\"", columnName);
            if (CheckIfExists(query) && !_dropColumnList.Contains(quotedColumn))
            {
                this._dropColumnList.Add(quotedColumn);
            }
        }

        /// <summary>
        /// Marks the queued columns unused, on the archive table too when present, then removes
        /// unused columns from the main table only. The DROP UNUSED statement runs even with
        /// nothing queued, and it also removes columns marked unused earlier.
        /// </summary>
        private bool ExecuteDropColumns()
        {
            if (!NeedTableStep(XlTableState.DropColumns))
                return true;
            bool retValue = BuildCommandAndExecute(this._setUnusedColumnsCommand, this._dropColumnList, this.TableName);

            if (retValue)
            {
                // new drop columns command
                string dropColumnsCommand = string.Format(_dropUnusedColumnsCommand, this.TableName);
                retValue = _dbManager.ExecuteNonQuery(dropColumnsCommand);
            }
            if (retValue)
                LogXlTableStep(XlTableState.DropColumns);

            return retValue;
        }

        /// <summary>
        /// Queues "old" to "new" when the old column exists, ignoring duplicates. Both names keep
        /// their case because they are quoted.
        /// </summary>
        public void RenameColumn(string oldcolumnName, string newcolumnName)
        {
            string query = string.Format(checkColumnQuery, oldcolumnName, TableName);
            var rename = "\"" + oldcolumnName + "\" to \"" + newcolumnName + "\"";
            if (CheckIfExists(query) && !_renameColumnList.Contains(rename))
            {
                this._renameColumnList.Add(rename);
            }
        }

        /// <summary>
        /// Renames one column per statement and stops at the first failure without recording the
        /// step. On a rerun, RenameColumn no longer finds a column that was already renamed, so it
        /// is not queued again.
        /// </summary>
        private bool ExecuteRenameColumns()
        {
            if (!NeedTableStep(XlTableState.RenameColumns))
                return true;
            bool retValue = true;
            foreach(string fld in _renameColumnList)
            {
                List<string> execList = new List<string>();
                execList.Add(fld);
                retValue = BuildCommandAndExecute(this._renameColumnsCommand, execList, this.TableName);
                if (!retValue)
                    break;
            }

            if (retValue)
                LogXlTableStep(XlTableState.RenameColumns);

            return retValue;
        }

        /// <summary>
        /// Always updates _xlTableState in memory. It writes to AX_UPGRADE_XLTABLE only for big
        /// tables and only for steps not earlier than the resume state, so steps replayed during a
        /// resume never move the saved state backwards. Identified inserts the row and then falls
        /// through to the update; Done deletes the row.
        /// </summary>
        private void LogXlTableStep(XlTableState tableState)
        {
            _xlTableState = tableState;
            if (!_isBigTable || tableState == XlTableState.NA || tableState < _xlResumeState)
                return;

            if (tableState == XlTableState.Identified)
                _dbManager.ExecuteNonQuery(string.Format(@"insert into AX_UPGRADE_XLTABLE (""TableName"", ""State"", ""DateTime"") 
                    values ('{0}', {1}, SYSDATE) ", TableName, (short)tableState));

            if (tableState == XlTableState.Done)
            {
                _dbManager.ExecuteNonQuery(string.Format(@"delete from AX_UPGRADE_XLTABLE where ""TableName"" = '{0}'", TableName));
                return;
            }

            _dbManager.ExecuteNonQuery(string.Format(@"update AX_UPGRADE_XLTABLE set ""State"" = {1}, ""DateTime"" = SYSDATE
                    where ""TableName"" = '{0}'", TableName, (short)tableState));
        }

        /// <summary>
        /// Stores the default expressions that CopyData appends to its SELECT, so a resumed run can
        /// rebuild the same insert. The clause is placed between single quotes exactly as given.
        /// </summary>
        private void LogXlTableInsertClause(string clause)
        {
            if (!_isBigTable)
                return;

            _dbManager.ExecuteNonQuery(string.Format(@"update AX_UPGRADE_XLTABLE set ""InsertClause"" = '{1}' where ""TableName"" = '{0}'", 
                TableName, clause));
        }

        /// <summary>
        /// Decides whether a step runs during a resume by comparing XlTableState values, so it
        /// depends on their numeric order. With no resume, every step runs. The FK disable step
        /// reruns until FksEnabled has been saved. A saved verified state reruns that verification.
        /// A saved state from AddColumns to Sequences reruns from AddColumns, and one from
        /// DropColumns to FksEnabled reruns from DropColumns. Otherwise only steps compared greater
        /// than the saved state run.
        /// </summary>
        private bool NeedTableStep(XlTableState tableState)
        {
            if (this._xlResumeState == XlTableState.NA)
                return true;

            if (tableState == XlTableState.FksDisabled)
                return this._xlResumeState < XlTableState.FksEnabled;

            switch (_xlResumeState)
            {
                case XlTableState.TempTableVerified:
                case XlTableState.MainTableVerified:
                    return tableState >= _xlResumeState;

                case XlTableState.AddColumns:
                case XlTableState.UpdateColumns:
                case XlTableState.ModifyColumns:
                case XlTableState.Sequences:
                    return tableState >= XlTableState.AddColumns;

                case XlTableState.DropColumns:
                case XlTableState.RenameColumns:
                case XlTableState.FksEnabled:
                    return tableState >= XlTableState.DropColumns;

                default:
                    return tableState > this._xlResumeState;
            }
        }
        #endregion

        /// <summary>
        /// Replaces NULL with 0 in every NUMBER column of the table, one UPDATE per column, in line
        /// with the DEFAULT 0 that AddColumn gives numbers. The user_views filter returns no rows
        /// when TableName is a view. A GalmeLixException is logged and the loop continues; other
        /// exceptions propagate.
        /// </summary>
        public void EnsureNoNullNumericFields()
        {
            var query = string.Format(@"SELECT column_name FROM user_tab_columns
                           WHERE table_name = '{0}' and table_name NOT IN (SELECT view_name FROM user_views ) and data_type = 'NUMBER'", TableName);
            var dt = _dbManager.ExecuteQuery(query);
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                string column = (string)dr["column_name"];
                try
                {
                    _dbManager.ExecuteNonQuery(string.Format(@"UPDATE {0} SET ""{1}"" = 0 WHERE ""{1}"" IS NULL", TableName, column));
                }
                catch (GalmeLixException e)
                {
                    Logger.GetInstance().Log(String.Format(@"Error while converting numeric data for " + TableName));
                    Logger.GetInstance().Log(e);
                }
            }
        }
    }
}
