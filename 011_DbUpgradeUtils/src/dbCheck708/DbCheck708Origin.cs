/*
 * Builds fixed, in-memory schema descriptions for two tables, TREATME2 and TROJAUD, using the
 * shared stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types. Each class's constructor fills a
 * column list first, then an index list whose keys refer to column ids, and then a table header
 * that holds references to both lists along with counts and sizes. GetTableDefn hands back that
 * header, so it reflects whatever the constructor or a later property set left in place. Every
 * value is a literal constant, and nothing here reads or writes a database.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Schema description for TREATME2, with 31 columns and 7 indexes, built once per instance in
    /// the constructor.
    /// </summary>
    public class TREATME2
    {
        public List<stHdrOO4Ocol> TREATME2_col { get; set; }
        public List<stHdrOO4Oindex> TREATME2_idx { get; set; }
        public stHdrOO4Otbl TREATME2_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor. Because pColumn and pIndex hold the same
        /// list instances as TREATME2_col and TREATME2_idx, edits made through either path show up
        /// in both. Assigning a new list to a property afterwards does not update the header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TREATME2_tab;
        }
        
        public TREATME2()
        {
            // Columns sit back to back with a two-byte gap: each lEndPos is lBegPos plus lMaxLen,
            // and the next column starts two bytes later. For example, Phase runs from 130 to 133
            // and Seq starts at 135. Type 96 columns have lMaxLen one more than lPrec (Provider's
            // 10 gives 11), while every type 2 and type 12 column uses 8. Adding or resizing a
            // column means shifting every later offset.
            this.TREATME2_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol(){ siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 3, szName = "CodeId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 4, szName = "Days", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 5, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 6, szName = "PreId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 8, szName = "Site", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 9, szName = "Status", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 10, szName = "Surface", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 12, szName = "Site2", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 13, szName = "Number", siType = 96, lPrec = 7, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 14, szName = "Phase", siType = 96, lPrec = 2, lBegPos = 130, lEndPos = 133, lMaxLen = 3},
            new stHdrOO4Ocol(){ siColId = 15, szName = "Seq", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 16, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 145, lEndPos = 156, lMaxLen = 11},
            new stHdrOO4Ocol(){ siColId = 17, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 158, lEndPos = 165, lMaxLen = 7},
            new stHdrOO4Ocol(){ siColId = 18, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 167, lEndPos = 174, lMaxLen = 7},
            new stHdrOO4Ocol(){ siColId = 19, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 20, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 186, lEndPos = 202, lMaxLen = 16},
            new stHdrOO4Ocol(){ siColId = 21, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 204, lEndPos = 212, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 22, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 214, lEndPos = 222, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 23, szName = "Custom3", siType = 96, lPrec = 6, lBegPos = 224, lEndPos = 231, lMaxLen = 7},
            new stHdrOO4Ocol(){ siColId = 24, szName = "Custom4", siType = 96, lPrec = 6, lBegPos = 233, lEndPos = 240, lMaxLen = 7},
            new stHdrOO4Ocol(){ siColId = 25, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 242, lEndPos = 250, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 26, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 252, lEndPos = 260, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 27, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 262, lEndPos = 270, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 28, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 272, lEndPos = 280, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 29, szName = "DelAppUser", siType = 2, lPrec = 10, lBegPos = 282, lEndPos = 290, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 30, szName = "DelAppDate", siType = 12, lPrec = 1, lBegPos = 292, lEndPos = 300, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 31, szName = "Unit", siType = 2, lPrec = 0, lBegPos = 302, lEndPos = 310, lMaxLen = 8},
            }
            ;
            // Each index names its key columns by siColId, not by list position. So
            // TREATME2_DTXPLANID keys on column 21 (TxPTx), and the two-column key pairs Provider
            // (16) with AppDate (28). In every entry siFldsInKey equals the length of its
            // siColIdxId array.
            var s1 = new List<stHdrOO4Oindex>();

            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 1, szName = "TREATME2_DTXPLANID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 21 } });
            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 2, szName = "TREATME2_PARENTID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 19 } });
            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 3, szName = "TREATME2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 4, szName = "TREATME2_PREID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 5, szName = "TREATME2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 6, szName = "TREATME2_PROVIDERAPPDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 16, 28 } });
            s1.Add(new stHdrOO4Oindex() { szTableName = "TREATME2", siIdxId = 7, szName = "TREATME2_Time", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            this.TREATME2_idx = s1;
            // siNumCol and siNumIdx repeat the list counts (31 and 7) rather than computing them,
            // so they have to be changed by hand along with the lists. lRecSize is the last
            // column's lEndPos plus the two-byte gap: 310 + 2 = 312. siPrimaryIdx 4 is the
            // zero-based position in the index list of TREATME2_PRIMARY (siIdxId 5), the only
            // entry with siPrimary set.
            this.TREATME2_tab = new stHdrOO4Otbl() { szTableName = "TREATME2", siNumCol = 31, lRecSize = 312, lBufSize = 458, pColumn = this.TREATME2_col, siNumIdx = 7, siPrimaryIdx = 4, pIndex = this.TREATME2_idx };
        }
    }

    /// <summary>
    /// Schema description for TROJAUD, with 11 columns and a single primary index, built the same
    /// way as TREATME2.
    /// </summary>
    public class TROJAUD
    {
        public List<stHdrOO4Ocol> TROJAUD_col { get; set; }
        public List<stHdrOO4Oindex> TROJAUD_idx { get; set; }
        public stHdrOO4Otbl TROJAUD_tab { get; set; }
        /// <summary>
        /// Returns the constructor-built header, whose lists are the same instances as TROJAUD_col
        /// and TROJAUD_idx, so the same sharing rules as in TREATME2 apply.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TROJAUD_tab;
        }
        
        public TROJAUD()
        {
            // Follows the same layout rule as TREATME2: every column is eight bytes long and
            // starts ten bytes after the previous one, so the eleventh column, Action, spans 100
            // to 108.
            this.TROJAUD_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 2, szName = "UpdateDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 3, szName = "Station", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 5, szName = "FileDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 6, szName = "FileTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 7, szName = "LastPurge", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 8, szName = "PurgeCutoff", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 9, szName = "PurgeStation", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 10, szName = "PurgeUser", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
            new stHdrOO4Ocol(){ siColId = 11, szName = "Action", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
            }
            ;
            var s1 = new List<stHdrOO4Oindex>();

            // The table's only index is the unique primary key on column 1, Id.
            s1.Add(new stHdrOO4Oindex() { szTableName = "TROJAUD", siIdxId = 1, szName = "TROJAUD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.TROJAUD_idx = s1;
            // lRecSize 110 is the last lEndPos of 108 plus the two-byte gap. siPrimaryIdx 0 is the
            // primary index's zero-based position, one less than its siIdxId of 1, which matches
            // the offset seen in TREATME2.
            this.TROJAUD_tab = new stHdrOO4Otbl() { szTableName = "TROJAUD", siNumCol = 11, lRecSize = 110, lBufSize = 170, pColumn = this.TROJAUD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TROJAUD_idx };
        }
    }
}
