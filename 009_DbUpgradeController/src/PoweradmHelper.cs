/*
 * Rewrites the security rights blob stored per role in the srole table, moving single (table id,
 * field id) entries to new ids. Callers first register moves with MoveItem, which files each one
 * into one of three maps: dialog, info manager or popup menu. They then call Execute, which reads
 * each role's non-empty RIGHTS blob and decodes it with blob_to_security into three item arrays.
 * It renames or duplicates matching entries, re-sorts each touched array, encodes the result with
 * security_to_blob and writes it back through a parameterized update. The same file holds small
 * supporting types: the serialized security item, a fixed set of tablespace names, and holders for
 * foreign key and index descriptions.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.Interfaces;
using Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace DbUpgradeController
{
    /// <summary>
    /// Provides necessary functionality to set correct security settings for every SysEmployee for Powerad and Powerad Lite
    /// </summary>
    public class PoweradmHelper
    {
        #region fields
        /// <summary>
        /// Database access used by Execute for the single select and the per-role updates; it is
        /// supplied by the caller and not checked for null.
        /// </summary>
        private IDbManager _dbManager;
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the dialog menu map.
        /// </summary>
        /// <value>
        /// The dialog map.
        /// </value>
        private Dictionary<Tuple<short, short>, Tuple<short, short, bool>> DialogMap
        {
            // Maps a (table id, field id) pair found in the dialog section to the target (table
            // id, field id) plus the keep-old flag. Tuple keys compare by value, so lookups in
            // Execute match on the two shorts.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the info manager menu map.
        /// </summary>
        /// <value>
        /// The info manager map.
        /// </value>
        private Dictionary<Tuple<short, short>, Tuple<short, short, bool>> InfoManagerMap
        {
            // Same shape as the dialog map, applied only to the info manager tables section of
            // each blob.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the right menu map.
        /// </summary>
        /// <value>
        /// The menu map.
        /// </value>
        private Dictionary<Tuple<short, short>, Tuple<short, short, bool>> MenuMap
        {
            // Same shape again, applied only to the popup menu section of each blob.
            get;
            set;
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PoweradmHelper" /> class.
        /// </summary>
        /// <param name="dbManager">The database manager.</param>
        public PoweradmHelper(IDbManager dbManager)
        {
            // All three maps start empty, so Execute returns at once until MoveItem has registered
            // at least one move.
            _dbManager = dbManager;
            DialogMap = new Dictionary<Tuple<short, short>, Tuple<short, short, bool>>();
            InfoManagerMap = new Dictionary<Tuple<short, short>, Tuple<short, short, bool>>();
            MenuMap = new Dictionary<Tuple<short, short>, Tuple<short, short, bool>>();
        }

        #endregion

        #region public

        /// <summary>
        /// Moves the item.
        /// </summary>
        /// <param name="SecurityType">The security type.</param>
        /// <param name="FromTableId">From table id.</param>
        /// <param name="FromFieldId">From field.</param>
        /// <param name="ToTableId">To table id.</param>
        /// <param name="ToFieldId">To field.</param>
        /// <param name="KeepOldSetting">Whether the old setting is kept.</param>
        public void MoveItem(eSecurityType SecurityType, short FromTableId, short FromFieldId, short ToTableId, short ToFieldId, bool KeepOldSetting = false)
        {
            // Dictionary.Add throws ArgumentException if the same source pair is registered twice
            // for one section, and a value outside the three enum members matches no case and is
            // ignored. Example: MoveItem(Dialog, 10, 3, 12, 5) turns a dialog entry (10,3) into
            // (12,5) and keeps its flags. With KeepOldSetting true, (10,3) stays and a copy (12,5)
            // with the same flags is appended.
            switch (SecurityType)
            {
                case eSecurityType.Dialog:
                    DialogMap.Add(Tuple.Create(FromTableId, FromFieldId), Tuple.Create(ToTableId, ToFieldId, KeepOldSetting));
                    break;
                case eSecurityType.InfoManager:
                    InfoManagerMap.Add(Tuple.Create(FromTableId, FromFieldId), Tuple.Create(ToTableId, ToFieldId, KeepOldSetting));
                    break;
                case eSecurityType.Menu:
                    MenuMap.Add(Tuple.Create(FromTableId, FromFieldId), Tuple.Create(ToTableId, ToFieldId, KeepOldSetting));
                    break;
            }
        }

        /// <summary>
        /// Moves items
        /// </summary>
        public void Execute()
        {
            // Skips the database entirely when no moves were registered.
            if (DialogMap.Count == 0 && InfoManagerMap.Count == 0 && MenuMap.Count == 0)
            {
                return;
            }

            // The second column is the Oracle LOB length of RIGHTS, read by position below to
            // detect empty blobs.
            var dataSet = _dbManager.ExecuteQuery("select \"SRole\", dbms_lob.getlength(RIGHTS), RIGHTS from srole");
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                int role = TELLELINConvert.ToInt(row["SRole"]);
                // An empty blob has no section counts to decode, so such rows are neither parsed
                // nor rewritten.
                if (TELLELINConvert.ToInt(row[1]) == 0)
                {
                    continue;
                }

                byte[] arrRights = (byte[])row["RIGHTS"];
                // The decoded arrays have exactly the length of their counts, which the append and
                // sort steps below rely on.
                var security = blob_to_security(arrRights);

                //modify DialogData
                if (DialogMap.Count > 0)
                {
                    // The bound reads DialogItemCount on every pass, so entries appended in this
                    // loop are also visited and looked up in the map.
                    for (uint i = 0; i < security.DialogItemCount; i++)
                    {
                        var key = Tuple.Create(security.DialogData[i].TableId, security.DialogData[i].FieldId);
                        if (DialogMap.ContainsKey(key))
                        {
                            var newValues = DialogMap[key];

                            // Keep-old case: the count and array grow by one, and the new last
                            // slot gets the target ids with the flags copied from the matched
                            // entry, leaving the original in place. Otherwise the entry is renamed
                            // in place; because ST_SECURITY_ITEM is a struct, writing through the
                            // array index changes the stored element itself.
                            if (newValues.Item3)
                            {
                                security.DialogItemCount++;
                                Array.Resize(ref security.DialogData, security.DialogData.Length + 1);
                                security.DialogData[security.DialogData.Length - 1].TableId = newValues.Item1;
                                security.DialogData[security.DialogData.Length - 1].FieldId = newValues.Item2;
                                security.DialogData[security.DialogData.Length - 1].Flags = security.DialogData[i].Flags;
                            }
                            else
                            {
                                security.DialogData[i].TableId = newValues.Item1;
                                security.DialogData[i].FieldId = newValues.Item2;
                            }
                        }
                    }

                    // Keeps entries ordered by TableId, then FieldId, since renamed and appended
                    // items would otherwise sit out of order. For example, a (12,5) renamed at
                    // index 0 ends up after (11,9). Sorting the whole array works because its
                    // length equals the count.
                    Array.Sort(security.DialogData, (x, y) =>
                    {
                        var cnt = x.TableId.CompareTo(y.TableId);
                        if (cnt == 0)
                        {
                            return x.FieldId.CompareTo(y.FieldId);
                        }
                        return cnt;
                    });
                }

                //pInfo_Mgr to be moved
                if (InfoManagerMap.Count > 0)
                {
                    // Same rename-or-append pass as the dialog section, driven by InfoManagerMap;
                    // the bound again grows with each appended copy.
                    for (uint i = 0; i < security.InfoMgrTablesItemCount; i++)
                    {
                        var key = Tuple.Create(security.InfoMgrTablesData[i].TableId, security.InfoMgrTablesData[i].FieldId);
                        if (InfoManagerMap.ContainsKey(key))
                        {
                            var newValues = InfoManagerMap[key];

                            if (newValues.Item3)
                            {
                                security.InfoMgrTablesItemCount++;
                                Array.Resize(ref security.InfoMgrTablesData, security.InfoMgrTablesData.Length + 1);
                                security.InfoMgrTablesData[security.InfoMgrTablesData.Length - 1].TableId = newValues.Item1;
                                security.InfoMgrTablesData[security.InfoMgrTablesData.Length - 1].FieldId = newValues.Item2;
                                security.InfoMgrTablesData[security.InfoMgrTablesData.Length - 1].Flags = security.InfoMgrTablesData[i].Flags;
                            }
                            else
                            {
                                security.InfoMgrTablesData[i].TableId = newValues.Item1;
                                security.InfoMgrTablesData[i].FieldId = newValues.Item2;
                            }
                        }
                    }
                    // Restores TableId-then-FieldId order for the info manager entries after the
                    // moves.
                    Array.Sort(security.InfoMgrTablesData, (x, y) =>
                    {
                        var cnt = x.TableId.CompareTo(y.TableId);
                        if (cnt == 0)
                        {
                            return x.FieldId.CompareTo(y.FieldId);
                        }
                        return cnt;
                    });
                }

                //popup data
                if (MenuMap.Count > 0)
                {
                    // Same pass for the popup menu section, driven by MenuMap, with the same
                    // growing bound.
                    for (uint i = 0; i < security.PopUpMenuItemCount; i++)
                    {
                        var key = Tuple.Create(security.PopUpMenuData[i].TableId, security.PopUpMenuData[i].FieldId);
                        if (MenuMap.ContainsKey(key))
                        {
                            var newValues = MenuMap[key];

                            if (newValues.Item3)
                            {
                                security.PopUpMenuItemCount++;
                                Array.Resize(ref security.PopUpMenuData, security.PopUpMenuData.Length + 1);
                                security.PopUpMenuData[security.PopUpMenuData.Length - 1].TableId = newValues.Item1;
                                security.PopUpMenuData[security.PopUpMenuData.Length - 1].FieldId = newValues.Item2;
                                security.PopUpMenuData[security.PopUpMenuData.Length - 1].Flags = security.PopUpMenuData[i].Flags;
                            }
                            else
                            {
                                security.PopUpMenuData[i].TableId = newValues.Item1;
                                security.PopUpMenuData[i].FieldId = newValues.Item2;
                            }
                        }
                    }
                    // Restores TableId-then-FieldId order for the popup menu entries.
                    Array.Sort(security.PopUpMenuData, (x, y) =>
                    {
                        var cnt = x.TableId.CompareTo(y.TableId);
                        if (cnt == 0)
                        {
                            return x.FieldId.CompareTo(y.FieldId);
                        }
                        return cnt;
                    });
                }

                // Each role with a non-empty blob is re-encoded and written back, even when none
                // of its entries matched a registered move.
                byte[] arrTemp = security_to_blob(security);

                //check
                var arrResult = blob_to_security(arrTemp);

                // The blob and role id are bound to the :rights and :role placeholders of the
                // update, so the binary data is never spliced into the SQL text.
                _dbManager.AddParamBlob("rights", arrTemp);
                _dbManager.AddParamText("role", DbType.Int32, role);
                _dbManager.ExecuteUpdate("update srole set RIGHTS = :rights where \"SRole\" = :role");
            }
        }
        #endregion

        #region private

        /// <summary>
        /// The blob holds three sections in order: dialog, info manager, popup menu. Each is a
        /// little-endian uint32 count followed by that many items of three int16 values, TableId,
        /// FieldId and Flags. A blob with counts 2, 1 and 0 is 12 + 6 × 3 = 30 bytes. Truncated
        /// data makes BinaryReader throw EndOfStreamException, and bytes after the third section
        /// are ignored.
        /// </summary>
        private ST_SECURITY blob_to_security(byte[] pData)
        {
            ST_SECURITY Security = new ST_SECURITY();

            using (var ms = new MemoryStream(pData))
            {
                using (var br = new BinaryReader(ms))
                {

                    Security.DialogItemCount = br.ReadUInt32();
                    Security.DialogData = new ST_SECURITY_ITEM[Security.DialogItemCount];
                    for (uint i = 0; i < Security.DialogItemCount; i++)
                    {
                        // C# evaluates constructor arguments left to right, so the three reads
                        // land in TableId, FieldId and Flags in the order they were written.
                        Security.DialogData[i] = new ST_SECURITY_ITEM(br.ReadInt16(), br.ReadInt16(), br.ReadInt16());
                    }

                    Security.InfoMgrTablesItemCount = br.ReadUInt32();
                    Security.InfoMgrTablesData = new ST_SECURITY_ITEM[Security.InfoMgrTablesItemCount];
                    for (uint i = 0; i < Security.InfoMgrTablesItemCount; i++)
                    {
                        Security.InfoMgrTablesData[i] = new ST_SECURITY_ITEM(br.ReadInt16(), br.ReadInt16(), br.ReadInt16());
                    }

                    Security.PopUpMenuItemCount = br.ReadUInt32();
                    Security.PopUpMenuData = new ST_SECURITY_ITEM[Security.PopUpMenuItemCount];
                    for (uint i = 0; i < Security.PopUpMenuItemCount; i++)
                    {
                        Security.PopUpMenuData[i] = new ST_SECURITY_ITEM(br.ReadInt16(), br.ReadInt16(), br.ReadInt16());
                    }
                }
            }
            return Security;
        }

        /// <summary>
        /// Writes the inverse of blob_to_security: each count as a uint32, then the three shorts of
        /// that many items. A blob decoded and re-encoded without changes therefore reproduces its
        /// three sections byte for byte. Each data array must hold at least its count of items.
        /// </summary>
        private byte[] security_to_blob(ST_SECURITY security)
        {
            byte[] pReturn;
            using (var ms = new MemoryStream())
            {
                using (var sw = new BinaryWriter(ms))
                {
                    sw.Write(security.DialogItemCount);
                    for (uint i = 0; i < security.DialogItemCount; i++)
                    {
                        // Field order must match the reads in blob_to_security, or every later
                        // item would be misaligned.
                        sw.Write(security.DialogData[i].TableId);
                        sw.Write(security.DialogData[i].FieldId);
                        sw.Write(security.DialogData[i].Flags);
                    }

                    sw.Write(security.InfoMgrTablesItemCount);
                    for (uint i = 0; i < security.InfoMgrTablesItemCount; i++)
                    {
                        sw.Write(security.InfoMgrTablesData[i].TableId);
                        sw.Write(security.InfoMgrTablesData[i].FieldId);
                        sw.Write(security.InfoMgrTablesData[i].Flags);
                    }

                    sw.Write(security.PopUpMenuItemCount);
                    for (uint i = 0; i < security.PopUpMenuItemCount; i++)
                    {
                        sw.Write(security.PopUpMenuData[i].TableId);
                        sw.Write(security.PopUpMenuData[i].FieldId);
                        sw.Write(security.PopUpMenuData[i].Flags);
                    }
                    // ToArray copies the whole stream content regardless of the current position.
                    pReturn = ms.ToArray();
                }
            }
            return pReturn;
        }
        #endregion

        #region inner types
        /// <summary>
        /// Security item type
        /// </summary>
        public enum eSecurityType
        {
            /// <summary>
            /// Selects which map MoveItem fills and so which blob section Execute rewrites.
            /// </summary>
            Dialog = 0,
            InfoManager = 1,
            Menu = 2
        }
        #endregion
    }
    #region supporting structures
    /// <summary>
    /// One blob entry, six bytes when serialized; Execute assigns its mutable fields directly
    /// through array indexes.
    /// </summary>
    [Serializable]
    struct ST_SECURITY_ITEM
    {
        public short TableId;
        public short FieldId;
        public short Flags;
        public ST_SECURITY_ITEM(short tableId, short fieldId, short flags)
        {
            TableId = tableId;
            FieldId = fieldId;
            Flags = flags;
        }
    }
    /// <summary>
    /// Represents tablespaces
    /// </summary>
    public sealed class TableSpace
    {
        /// <summary>
        /// The nine public instances are the only ones that can exist, because the constructor is
        /// private.
        /// </summary>
        protected readonly string _name;
        protected readonly int _value;
        public static readonly TableSpace Static = new TableSpace(1, "STATIC");
        public static readonly TableSpace Medium = new TableSpace(2, "MEDIUM");
        public static readonly TableSpace High = new TableSpace(3, "HIGH");
        public static readonly TableSpace Grow = new TableSpace(4, "GROW");
        public static readonly TableSpace Dynamo = new TableSpace(5, "DYNAMO");
        public static readonly TableSpace Blob = new TableSpace(6, "BLOB");
        public static readonly TableSpace Huge = new TableSpace(7, "PHUGE");
        public static readonly TableSpace PtLetter = new TableSpace(8, "PTLETTER");
        public static readonly TableSpace Support = new TableSpace(9, "SUPPORT");

        private TableSpace(int value, string name)
        {
            _name = name;
            _value = value;
        }

        /// <summary>
        /// Returns the bare name with no prefix, unlike the two tablespace getters.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Values 1 to 6 get the "TBLSPC_P" prefix, so Static gives "TBLSPC_PSTATIC"; PtLetter (8)
        /// and the other higher values return the bare name, such as "PTLETTER".
        /// </summary>
        public string GetDataTablespace()
        {
            if (_value <= 6) return "TBLSPC_P" + _name;

            return _name;
        }
        /// <summary>
        /// Same rule with the "TBLSPC_I" prefix: Medium gives "TBLSPC_IMEDIUM", while Support gives
        /// "SUPPORT".
        /// </summary>
        public string GetIndexTablespace()
        {
            if (_value <= 6) return "TBLSPC_I" + _name;

            return _name;
        }
    }

    /// <summary>
    /// Describes a foreign key by referenced table, its alias and pairs of column names. The list
    /// is created empty, so callers can add pairs at once.
    /// </summary>
    class ForeignKey
    {
        public string ReferenceTable { get; set; }
        public string ReferenceAlias { get; set; }
        public List<Tuple<string, string>> ReferenceColumns { get; set; }

        public ForeignKey()
        {
            ReferenceColumns = new List<Tuple<string, string>>();
        }
    }

    /// <summary>
    /// Describes an index by name and an ordered column list, which is also created empty.
    /// </summary>
    class Index
    {
        public string Name { get; set; }
        public List<string> Columns { get; set; }

        public Index()
        {
            Columns = new List<string>();
        }
    }
    #endregion
}
