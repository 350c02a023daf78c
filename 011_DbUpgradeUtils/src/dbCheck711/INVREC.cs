/*
 * Builds the INVREC table description as seven column entries, a single-column primary index and a
 * table entry that references both lists. Callers obtain the table entry through GetTableDefn
 * after the constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // Table : INVREC
    public class INVREC
    {
        // columns for table INVREC
        public List<stHdrOO4Ocol> INVREC_col { get; set; }

        // indices for INVREC
        public List<stHdrOO4Oindex> INVREC_idx { get; set; }

        // Table details
        public stHdrOO4Otbl INVREC_tab { get; set; }

        // Get table structure
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVREC_tab;
        }

        /// <summary>
        /// Columns are packed in siColId order with a two-byte gap after each. PONumber spans 29 to
        /// 50 (21 bytes, lPrec 20 plus one), and Audit ends at 80, which plus two gives lRecSize
        /// 82. siNumCol below has to stay equal to the number of entries here, seven.
        /// </summary>
        public INVREC()
        {
            // columns for table INVREC
            INVREC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "InvRec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PONumber", siType = 1, lPrec = 20, lBegPos = 29, lEndPos = 50, lMaxLen = 21 },
                new stHdrOO4Ocol() { siColId = 5, szName = "PODate", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
            };

            // indices for INVREC
            INVREC_idx = new List<stHdrOO4Oindex>();
            // Single key on InvRec. lKeyLen 10 is its lMaxLen of 8 plus two, and the entry is at
            // list position 0, as siPrimaryIdx records.
            INVREC_idx.Add(new stHdrOO4Oindex() { szTableName = "INVREC", siIdxId = 1, szName = "INVREC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Table details for INVREC
            INVREC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVREC",
                siNumCol = 7,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = INVREC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVREC_idx
            };
        }
    }
}
