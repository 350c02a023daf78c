/*
 * Holds the fixed layout of the NPATTACH table: nine column records, three index records and a
 * table record that points at both lists. All of them are built from literals in the constructor
 * and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class NPATTACH
    {
        public List<stHdrOO4Ocol> NPATTACH_col { get; set; }
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }
        public stHdrOO4Otbl NPATTACH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.NPATTACH_tab; }
        public NPATTACH()
        {
            // Offsets run back to back with a two-byte gap. Description spans 30 to 111 (81 wide,
            // one more than its lPrec of 80), so CONTENT starts at 113 and its 484 bytes end at
            // 597.
            NPATTACH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "NPAttach", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Description", siType = 1, lPrec = 80, lBegPos = 30, lEndPos = 111, lMaxLen = 81},
                new stHdrOO4Ocol() {siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 113, lEndPos = 597, lMaxLen = 484},
                new stHdrOO4Ocol() {siColId = 6, szName = "FileExt", siType = 96, lPrec = 3, lBegPos = 599, lEndPos = 603, lMaxLen = 4},
                new stHdrOO4Ocol() {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 9, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8}
            };
            List<stHdrOO4Oindex> rge_idx = new List<stHdrOO4Oindex>();
            rge_idx.Add(new stHdrOO4Oindex() {szTableName = "NPATTACH", siIdxId = 1, szName = "NPATTACH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {  1 } });
            rge_idx.Add(new stHdrOO4Oindex() {szTableName = "NPATTACH", siIdxId = 2, szName = "NPATTACH_Type_Id", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {  2 , 3 } });
            // This is a unique entry with no key columns and zero key length. siNumIdx below
            // counts it, so removing it means changing that count too.
            rge_idx.Add(new stHdrOO4Oindex() {szTableName = "NPATTACH", siIdxId = 3, szName = "SYS_IL0000035151C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } });
            NPATTACH_idx = rge_idx;
            // lRecSize 635 is DeleteAudit's end at 633 plus two. siPrimaryIdx 0 points at
            // NPATTACH_PRIMARY, the first entry added.
            NPATTACH_tab = new stHdrOO4Otbl()
            {
                szTableName = "NPATTACH",
                siNumCol = 9,
                lRecSize = 635,
                lBufSize = 666,
                pColumn = NPATTACH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = NPATTACH_idx
            };
        }
    }
}
