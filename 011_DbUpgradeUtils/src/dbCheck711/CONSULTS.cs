/*
 * Defines the column layout, the single primary index and the table header for a table named
 * CONSULTS, all assembled in the constructor and exposed through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONSULTS
    {
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }

        /// <summary>
        /// Returns the stored header rather than rebuilding it, so every call yields the header set
        /// in the constructor unless the property has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CONSULTS_tab;
        }
        public CONSULTS()
        {
            // There are four columns. Two have siType 2 and take 8 bytes each. The other two have
            // siType 96, and their lMaxLen is lPrec plus one (Desc 20 → 21, ShortDesc 3 → 4).
            CONSULTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Desc",
                    siType = 96,
                    lPrec = 20,
                    lBegPos = 10,
                    lEndPos = 31,
                    lMaxLen = 21
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ReqApprove",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ShortDesc",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 43,
                    lEndPos = 47,
                    lMaxLen = 4
                },
            };

            // The primary index keys on siColId 1, the Id column, and siFldsInKey 1 matches the
            // length of siColIdxId.
            CONSULTS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "CONSULTS",
                    siIdxId = 1,
                    szName = "CONSULTS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 4 and siNumIdx 1 mirror the list sizes; lRecSize 49 equals ShortDesc's
            // lEndPos 47 plus the two-byte step that separates columns.
            CONSULTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONSULTS",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 58,
                pColumn = CONSULTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSULTS_idx
            };

        }



    }
}
