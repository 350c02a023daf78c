/*
 * Describes the INVADJ table as plain data. The constructor fills a list of four column records
 * and a list with one index flagged primary and unique on column 1. It then builds a table record
 * that refers to both lists and carries counts and sizes. GetTableDefn just returns that stored
 * record, and nothing here reads or writes a database.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class INVADJ
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INVADJ_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVADJ_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.INVADJ_tab;
        }

        /// <summary>
        /// The lists are built first because the table record takes them for pColumn and pIndex.
        /// siNumCol 4, siNumIdx 1 and lRecSize 62 (the last lEndPos, 60, plus 2) must stay in step
        /// with those lists.
        /// </summary>
        public INVADJ()
        {
            //table: INVADJ - define column info
            this.INVADJ_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // Each lBegPos is the prior lEndPos plus 2, and each span equals lMaxLen; for
                    // example, Description runs 9..40, which is 31.
                    siColId = 1, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8
                },
            };

            //table: INVADJ - define index info
            this.INVADJ_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                // lKeyLen is column 1's lMaxLen plus 2 (7 + 2 = 9), and siColIdxId holds one-based
                // siColId values.
                szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}
            },
            };

            //table: INVADJ - table definition
            this.INVADJ_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "INVADJ", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = this.INVADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INVADJ_idx
            };
        }
    }
}
