/*
 * Builds a fixed in-memory description of the TXPOPT table. It has twelve columns laid out in one
 * record, a unique primary index on the first column and a non-unique index on TxPlan. A table
 * header references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPOPT
    {
        public List<stHdrOO4Ocol> TXPOPT_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPT_idx { get; set; }
        public stHdrOO4Otbl TXPOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }

        public TXPOPT()
        {
            // Offsets chain with a two-byte gap: Description starts at 20 and has lMaxLen 61, so
            // it ends at 81 and NeedsConsultantAppr starts at 83. For the siType 1 column, lMaxLen
            // is lPrec plus one.
            TXPOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId=1, szName="TxPOpt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=2, szName="TxPlan", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=3, szName="Description", siType=1, lPrec=60, lBegPos=20, lEndPos=81, lMaxLen=61},
                new stHdrOO4Ocol() {siColId=4, szName="NeedsConsultantAppr", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=5, szName="InstructorApproved", siType=2, lPrec=5, lBegPos=93, lEndPos=101, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=6, szName="Total", siType=2, lPrec=0, lBegPos=103, lEndPos=111, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=7, szName="InsTotal", siType=2, lPrec=0, lBegPos=113, lEndPos=121, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=8, szName="AppUser", siType=2, lPrec=10, lBegPos=123, lEndPos=131, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=9, szName="AppDateTime", siType=12, lPrec=1, lBegPos=133, lEndPos=141, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=10, szName="AppNA", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=163, lEndPos=171, lMaxLen=8},
            };

            TXPOPT_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values rather than list positions, so { 1 } names TxPOpt
            // here and { 2 } on the next line names TxPlan.
            TXPOPT_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPOPT", siIdxId = 1, szName = "TXPOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            TXPOPT_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPOPT", siIdxId = 2, szName = "TXPOPT_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // Must follow both lists, or pColumn and pIndex would be null. siNumCol and siNumIdx
            // repeat the list counts, lRecSize 173 is the last lEndPos 171 plus 2, and
            // siPrimaryIdx 0 is the list position of the index whose siIdxId is 1.
            TXPOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPOPT",
                siNumCol = 12,
                lRecSize = 173,
                lBufSize = 234,
                pColumn = TXPOPT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPOPT_idx
            };
        }
    }
}
