/*
 * Describes the PTLINFO table: eight column descriptors with byte spans, two indexes and a header
 * from the constructor, returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTLINFO
    {
        #region Structures

        // hdrOO4O_col[]
        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }

        // hdrOO4O_index[]
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }

        // hdrOO4O_table
        public stHdrOO4Otbl PTLINFO_tab { get; set; }
        #endregion //Structures

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }

        public PTLINFO()
        {
            // ContentSource has lPrec 255 and takes 256 bytes, from 50 to 306. RECONCILCONTENT is
            // type 112 with lPrec 1 but a fixed 484-byte slot, from 308 to 792, so Audit starts at
            // 794.
            PTLINFO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtLInfo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // PtLInfo

                new stHdrOO4Ocol() { siColId = 2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // Patient

                new stHdrOO4Ocol() { siColId = 3, szName = @"PtLetter", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // PtLetter

                new stHdrOO4Ocol() { siColId = 4, szName = @"PtLType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, // PtLType

                new stHdrOO4Ocol() { siColId = 5, szName = @"ContentDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, // ContentDate

                new stHdrOO4Ocol() { siColId = 6, szName = @"ContentSource", siType = 1, lPrec = 255, lBegPos = 50, lEndPos = 306, lMaxLen = 256 }, // ContentSource

                new stHdrOO4Ocol() { siColId = 7, szName = @"RECONCILCONTENT", siType = 112, lPrec = 1, lBegPos = 308, lEndPos = 792, lMaxLen = 484 }, // RECONCILCONTENT

                new stHdrOO4Ocol() { siColId = 8, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8 }, // Audit
            };

            // PRIMARY keys on PtLInfo (1) and comes first in the list. PTLETTERKEY keys on the
            // PtLetter column (3) and is not unique.
            PTLINFO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = @"PTLINFO", siIdxId = 1, szName = @"PTLINFO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTLINFO", siIdxId = 2, szName = @"PTLINFO_PTLETTERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } }, 
            };

            // lRecSize 804 is Audit's end 802 plus 2. siPrimaryIdx 0 matches PRIMARY's position at
            // the head of the index list.
            PTLINFO_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTLINFO",
                siNumCol = 8,
                lRecSize = 804,
                lBufSize = 834,
                pColumn = PTLINFO_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLINFO_idx
            };
        }
    }
}
