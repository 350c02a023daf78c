/*
 * Builds a fixed, in-memory description of the PTSUMM table. It holds nine column entries with
 * byte offsets and lengths, two index entries keyed by column ids, and a table header that carries
 * both lists and the summary counts. The constructor fills the column list first, then the index
 * list, then the header. GetTableDefn hands out that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTSUMM
    {
        public List<stHdrOO4Ocol> PTSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMM_idx { get; set; }
        public stHdrOO4Otbl PTSUMM_tab { get; set; }

        /// <summary>
        /// Returns whatever PTSUMM_tab holds at the time of the call, so a header swapped in
        /// through the public setter is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTSUMM_tab; }

        public PTSUMM()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos. For example, Patient spans 0 to 8, so SummCode begins at 10, and
            // OverrideNote spans 161 to 4162 for a length of 4001. Entries with siType 1 or 96
            // have lMaxLen one above lPrec.
            PTSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol () { siColId = 1, szName ="Patient", siType =2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 2, szName ="SummCode", siType =96, lPrec= 6, lBegPos=10, lEndPos=17, lMaxLen=7},
                new stHdrOO4Ocol () { siColId = 3, szName ="Value1", siType =1, lPrec= 30, lBegPos=19, lEndPos=50, lMaxLen=31},
                new stHdrOO4Ocol () { siColId = 4, szName ="Value2", siType =1, lPrec= 30, lBegPos=52, lEndPos=83, lMaxLen=31},
                new stHdrOO4Ocol () { siColId = 5, szName ="Audit", siType =2, lPrec= 10, lBegPos=85, lEndPos=93, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 6, szName ="Value1Override", siType =1, lPrec= 30, lBegPos=95, lEndPos=126, lMaxLen=31},
                new stHdrOO4Ocol () { siColId = 7, szName ="Value2Override", siType =1, lPrec= 30, lBegPos=128, lEndPos=159, lMaxLen=31},
                new stHdrOO4Ocol () { siColId = 8, szName ="OverrideNote", siType =1, lPrec= 4000, lBegPos=161, lEndPos=4162, lMaxLen=4001},
                new stHdrOO4Ocol () { siColId = 9, szName ="OverrideAudit", siType =2, lPrec= 10, lBegPos=4164, lEndPos=4172, lMaxLen=8},
            };

            // siColIdxId holds siColId values, so PTSUMM_PRIMARY covers Patient and SummCode;
            // siFldsInKey must match the array length.
            PTSUMM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex () { szTableName = "PTSUMM", siIdxId = 1, szName = "PTSUMM_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] { 1} , },
                new stHdrOO4Oindex () { szTableName = "PTSUMM", siIdxId = 2, szName = "PTSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,  siColIdxId = new short[] { 1, 2} , },
            };

            // Built last so that pColumn and pIndex receive the filled lists rather than null.
            // lRecSize 4174 is OverrideAudit's lEndPos 4172 plus two, and siNumCol and siNumIdx
            // match the list counts. siPrimaryIdx 1 is the zero-based position of PTSUMM_PRIMARY
            // in PTSUMM_idx.
            PTSUMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx =1,
                pIndex = PTSUMM_idx
            };
        }
    }
}
