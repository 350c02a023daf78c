/*
 * Builds the SLEVROLH table metadata: four 8-byte columns, a unique primary index on SLevRolH, and
 * separate non-unique indexes on SLevel and SRole, all combined into the descriptor that
 * GetTableDefn returns. The column and index lists are built before the table descriptor, which
 * refers to both of them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SLEVROLH
    {
        /// <summary>
        /// One descriptor per column, in siColId order. The same list is handed to the table
        /// descriptor as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> SLEVROLH_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLH_idx { get; set; }
        public stHdrOO4Otbl SLEVROLH_tab { get; set; }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return SLEVROLH_tab;
	    }

        public SLEVROLH()
        {
            SLEVROLH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Each column is 8 bytes, at lBegPos 0, 10, 20 and 30, so the last one ends at
                    // 38.
                    siColId = 1,
                    szName = "SLevRolH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SRole",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }

            };

            // Three indexes, each on a single 8-byte column, so each lKeyLen is 8 + 2 = 10. Only
            // the first has siPrimary 1. The other two have siUnique 0 and accept duplicate SLevel
            // or SRole values. Their siColIdxId entries hold the siColId numbers 1, 2 and 3.
            SLEVROLH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SLEVROLH",
                    siIdxId = 1,
                    szName = "SLEVROLH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "SLEVROLH",
                    siIdxId = 2,
                    szName = "SLEVROLH_SLEVELKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "SLEVROLH",
                    siIdxId = 3,
                    szName = "SLEVROLH_SROLEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                }
            };

            // lRecSize 40 is the last column's lEndPos 38 plus 2. siNumCol 4 and siNumIdx 3
            // restate the list counts and must follow any edit to those lists.
            SLEVROLH_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVROLH",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = SLEVROLH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = SLEVROLH_idx
            };

        }

    }
}
