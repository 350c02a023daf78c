/*
 * Describes the PTRACEH table: five columns, one primary index, and the header built from both in
 * the constructor. The column list exists before the constructor body runs, so the header receives
 * the filled list. Callers reach the result through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    public class PTRACEH
    {
        /// <summary>
        /// The fields match PTRACE's with a leading PtRaceH key added, which shifts every later
        /// column ten bytes on; Patient moves from 0–8 to 10–18.
        /// </summary>
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new  stHdrOO4Ocol (){siColId = 1,szName = "PtRaceH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 3,szName = "Race",siType = 96,lPrec = 6,lBegPos = 20,lEndPos = 27,lMaxLen = 7},
            new  stHdrOO4Ocol (){siColId = 4,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 29,lEndPos = 37,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 39,lEndPos = 47,lMaxLen = 8}
        };
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; } = new List<stHdrOO4Oindex>();
        public stHdrOO4Otbl PTRACEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRACEH_tab;
        }
        public PTRACEH()
        {
            // The unique primary key is column 1, PtRaceH, and its lKeyLen 10 equals that column's
            // lPrec.
            PTRACEH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRACEH",siIdxId = 1,szName = "PTRACEH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10
                ,siColIdxId = new Int16[] {1
            }});
            // lRecSize 49 is Audit's lEndPos of 47 plus two, and lBufSize 66 leaves 17 bytes past
            // the record. siPrimaryIdx 0 is the position of the only index.
            this.PTRACEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACEH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = this.PTRACEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTRACEH_idx
            };
        }
    }
}
