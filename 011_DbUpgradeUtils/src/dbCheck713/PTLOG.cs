/*
 * Describes the PTLOG table: five columns, a primary index that spans all five of them, and a
 * second index on User then Date. These are collected in a table record that GetTableDefn returns,
 * and the constructor builds the lists before that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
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
            PTLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column takes 8 bytes with a 2-byte gap, so spans run from 0–8 through
                    // 40–48 and lRecSize is 48 + 2 = 50.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ModuleID",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };

            // PTLOG_USERKEY lists columns 3 then 2 (User, Date), so its key order differs from
            // column order. Its lKeyLen of 20 is two fields at 10 each.
            PTLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary key covers every column in column order: five fields, so lKeyLen
                    // is 5 × 10 = 50. Both siPrimary and siUnique are 1.
                    szTableName = "PTLOG",
                    siIdxId = 1,
                    szName = "PTLOG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId = new short[] { 1, 2, 3, 4, 5 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTLOG",
                    siIdxId = 2,
                    szName = "PTLOG_USERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 3, 2 }
                }
            };

            // siNumCol 5 and siNumIdx 2 match the lists. siPrimaryIdx 0 points at PTLOG_PRIMARY,
            // first in the index list.
            PTLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLOG",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLOG_idx
            };
        }
    }
}
