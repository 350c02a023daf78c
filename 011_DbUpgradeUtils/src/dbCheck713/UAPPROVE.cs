/*
 * Describes UAPPROVE: six columns, a unique primary index on UApprove and a second, non-unique
 * index on two columns. These are combined into the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UAPPROVE
    {
        // ===============
        // table UAPPROVE
        public List<stHdrOO4Ocol> UAPPROVE_col { get; set; }
        public List<stHdrOO4Oindex> UAPPROVE_idx { get; set; }
        public stHdrOO4Otbl UAPPROVE_tab { get; set; }
        // ---------------

        public stHdrOO4Otbl GetTableDefn()
        {
            return UAPPROVE_tab;
        }

        public UAPPROVE()
        {
            // Packed with a two-byte gap after each column. ProdType, with lMaxLen 2, spans 39 to
            // 41, so PGroup starts at 43 and ends at 50.
            UAPPROVE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "UApprove", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 39, lEndPos = 41, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 6, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 43, lEndPos = 50, lMaxLen = 7 },
            };

            List<stHdrOO4Oindex> glst_Idx = new List<stHdrOO4Oindex>();

            glst_Idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UAPPROVE",
                siIdxId = 1,
                szName = "UAPPROVE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Key columns are listed as {3, 2}: User first, then Type, the reverse of their column
            // order, so this index orders by User before Type. lKeyLen 20 is 10 for each of the
            // two key columns.
            glst_Idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UAPPROVE",
                siIdxId = 2,
                szName = "UAPPROVE_USER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 2 }
            });
            UAPPROVE_idx = glst_Idx;

            // lRecSize 52 is PGroup's lEndPos 50 plus 2. siPrimaryIdx 0 points at
            // UAPPROVE_PRIMARY, the first index added to the list.
            UAPPROVE_tab = new stHdrOO4Otbl
            {
                szTableName = "UAPPROVE",
                siNumCol = 6,
                lRecSize = 52,
                lBufSize = 70,
                pColumn = UAPPROVE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UAPPROVE_idx
            };


        }

    }
}
