/*
 * Defines the PTLOG table layout: five column descriptors, two index descriptors, and a header
 * referencing both lists, all assembled in the constructor and returned through GetTableDefn. The
 * table has no single identifying column, so its primary key spans every column.
 */
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTLOG
    {
        public List<stHdrOO4Ocol> PTLOG_col { get; set; }
        public List<stHdrOO4Oindex> PTLOG_idx { get; set; }
        public stHdrOO4Otbl PTLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLOG_tab;
        }
        public PTLOG()
        {
            // There are five 8-byte columns, each starting 10 bytes after the previous one, with
            // the last ending at 48.
            PTLOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2,lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Date", siType = 12,lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "User", siType = 2,lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "StationId", siType = 2,lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ModuleID", siType = 2,lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            PTLOG_idx = new List<stHdrOO4Oindex>();
            // The unique primary key uses all five columns in siColId order, so only the full
            // combination of values must be unique. Five fields give a lKeyLen of 50.
            PTLOG_idx.Add(new stHdrOO4Oindex() { szTableName = "PTLOG", siIdxId = 1, szName = "PTLOG_PRIMARY",  siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new Int16[] { 1, 2, 3, 4, 5 } });
            // This key is User (3) then Date (2), the reverse of their column order. It is
            // non-unique.
            PTLOG_idx.Add(new stHdrOO4Oindex() { szTableName = "PTLOG", siIdxId = 2, szName = "PTLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 3, 2 } });

            // The header is built after both lists. lRecSize 50 is the last lEndPos, 48, plus 2,
            // and siPrimaryIdx 0 points at PTLOG_PRIMARY, the first index entry.
            PTLOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTLOG",
                siNumCol = 5,                   /* Fld_Cnt    */
                lRecSize = 50,              /* Physical record size   */
                lBufSize = 74,              /* Logical rec size   */
                pColumn = PTLOG_col,                    /* Column details  */
                siNumIdx = 2,                   /* Idx_Cnt   */
                siPrimaryIdx = 0,                   /* Primary index */
                pIndex = PTLOG_idx                   /* Index details  */
            };
        }
       
    }
}
