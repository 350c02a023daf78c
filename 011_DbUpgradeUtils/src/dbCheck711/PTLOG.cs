/*
 * Describes the PTLOG table, a five-column record whose primary key spans every column, plus a
 * secondary index over User and Date. The constructor builds the lists and the header, and
 * GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTLOG
    {
        public List<stHdrOO4Ocol> PTLOG_col { get; set; }
        public List<stHdrOO4Oindex> PTLOG_idx { get; set; }
        public stHdrOO4Otbl PTLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTLOG_tab;
        }
        public PTLOG()
        {
            // Five 8-byte columns at 10-byte strides give offsets 0, 10, 20, 30 and 40 and a
            // 50-byte record.
            this.PTLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2,szName = "Date",siType = 12,lPrec = 1,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3,szName = "User",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4,szName = "StationId",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5,szName = "ModuleID",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8 }
            };
            this.PTLOG_idx = new List<stHdrOO4Oindex>();
            // The primary key uses all five columns, so lKeyLen is 5 × 10 = 50, the same as
            // lRecSize here.
            this.PTLOG_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTLOG",
                    siIdxId = 1,
                    szName = "PTLOG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId = new short[] { 1,2,3,4,5 }
                }
            );
            // siColIdxId lists column 3 (User) before column 2 (Date), so this key's field order
            // differs from the column order. siFldsInKey 2 gives lKeyLen 20.
            this.PTLOG_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTLOG",
                    siIdxId = 2,
                    szName = "PTLOG_USERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 3,2 }
                }
            );
            // The primary index is the first entry added, hence siPrimaryIdx 0.
            this.PTLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLOG",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = this.PTLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTLOG_idx
            };
        }
    }
}
