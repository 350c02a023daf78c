/*
 * Builds a fixed in-memory layout of the PTSUMM table: nine column descriptors, two index
 * descriptors, and a table descriptor that ties them together with record and buffer sizes. The
 * constructor fills the three properties in order: columns, then indexes, then the table, because
 * the table descriptor takes both lists. GetTableDefn hands back that table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTSUMM
    {
        public List<stHdrOO4Ocol> PTSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMM_idx { get; set; }
        public stHdrOO4Otbl PTSUMM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMM_tab;
        }

        public PTSUMM()
        {
            // Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column begins
            // two bytes past lEndPos. For example, Patient ends at 0+8=8, so SummCode starts at 10
            // and ends at 10+7=17. For siType 1 and 96, lMaxLen is lPrec plus one, as Value1 shows
            // with 30 and 31.
            PTSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 2, szName="SummCode", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
                new stHdrOO4Ocol {siColId = 3, szName="Value1", siType=1, lPrec=30, lBegPos=19, lEndPos=50, lMaxLen=31},
                new stHdrOO4Ocol {siColId = 4, szName="Value2", siType=1, lPrec=30, lBegPos=52, lEndPos=83, lMaxLen=31},
                new stHdrOO4Ocol {siColId = 5, szName="Audit", siType=2, lPrec=10, lBegPos=85, lEndPos=93, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 6, szName="Value1Override", siType=1, lPrec=30, lBegPos=95, lEndPos=126, lMaxLen=31},
                new stHdrOO4Ocol {siColId = 7, szName="Value2Override", siType=1, lPrec=30, lBegPos=128, lEndPos=159, lMaxLen=31},
                new stHdrOO4Ocol {siColId = 8, szName="OverrideNote", siType=1, lPrec=4000, lBegPos=161, lEndPos=4162, lMaxLen=4001},
                new stHdrOO4Ocol {siColId = 9, szName="OverrideAudit", siType=2, lPrec=10, lBegPos=4164, lEndPos=4172, lMaxLen=8}
            };

            // indexes
            List<stHdrOO4Oindex> arIndex = new List<stHdrOO4Oindex>();
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTSUMM", siIdxId = 1, szName = "PTSUMM_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The primary key spans siColId 1 and 2 in that order. siFldsInKey 2 matches the
            // length of siColIdxId.
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTSUMM", siIdxId = 2, szName = "PTSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });


            PTSUMM_idx = arIndex;

            // lRecSize 4174 is OverrideAudit's lEndPos 4172 plus two. siPrimaryIdx 1 equals the
            // zero-based position of PTSUMM_PRIMARY in arIndex, so reordering that list would
            // break the match.
            PTSUMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMM_idx
            };

        }


    }

}
