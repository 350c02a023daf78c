/*
 * Holds the fixed layout of the EHRACC table: three columns, one composite index and a header. The
 * constructor builds the header from both lists, and GetTableDefn returns it unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class EHRACC
    {
        public List<stHdrOO4Ocol> EHRACC_col { get; set; }
        public List<stHdrOO4Oindex> EHRACC_idx { get; set; }
        public stHdrOO4Otbl EHRACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EHRACC_tab; }

        /// <summary>
        /// All three columns share siType 2 and an 8-position span even though their lPrec differs
        /// (5, 10 and 5). As a result, lRecSize 30 is the last end position 28 plus 2.
        /// </summary>
        public EHRACC()
        {
            // EHRACC Table columns
            EHRACC_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "EHRTab", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
        };
            // EHRACC indexes - list created in order seen in the meta json
            EHRACC_idx = new List<stHdrOO4Oindex>();
            // A primary key over EHRTab and SLevel (siColId 1 and 2), so each pairing can appear
            // only once. Access is not part of the key.
            EHRACC_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EHRACC",
                    siIdxId = 1,
                    szName = "EHRACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // EHRACC stHdrOO4Otbl
            EHRACC_tab = new stHdrOO4Otbl() { szTableName = "EHRACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EHRACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRACC_idx };
        }
    }
}
