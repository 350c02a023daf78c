/*
 * Builds the fixed EHRCAT table description: six column layouts, two indexes and a header. The
 * constructor fills the column list, then the index list, then the header that references both.
 * GetTableDefn returns the header, and because the header finds the primary index by its list
 * position, the add order is significant.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class EHRCAT
    {
        public List<stHdrOO4Ocol> EHRCAT_col { get; set; }
        public List<stHdrOO4Oindex> EHRCAT_idx { get; set; }
        /// <summary>
        /// siNumCol 6 and siNumIdx 2 match the list counts, and lRecSize 83 is OpenMode's end
        /// position 81 plus 2.
        /// </summary>
        public stHdrOO4Otbl EHRCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EHRCAT_tab; }

        /// <summary>
        /// Category, the one siType 1 column, is 31 long because its lPrec is 30. It runs from 40
        /// to 71, which is why OpenMode starts at 73.
        /// </summary>
        public EHRCAT()
        {
            // EHRCAT Table columns
            EHRCAT_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId =6, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
        };
            // EHRCAT indexes - list created in order seen in the meta json
            EHRCAT_idx = new List<stHdrOO4Oindex>();
            // A non-unique key on siColId 2 (EHROpts), so many rows may share one value.
            EHRCAT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EHRCAT",
                    siIdxId = 1,
                    szName = "EHRCAT_EHROPTSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            );
            // This entry sits second, matching the header's siPrimaryIdx of 1.
            EHRCAT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EHRCAT",
                    siIdxId = 2,
                    szName = "EHRCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // EHRCAT stHdrOO4Otbl
            EHRCAT_tab = new stHdrOO4Otbl() { szTableName = "EHRCAT", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = EHRCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCAT_idx };
        }
    }
}
