/*
 * Builds the layout of DRUGFRQREFERENTIAL: five equal-width text columns, a unique primary index
 * on the first one, and the header that GetTableDefn returns. The column and index lists are built
 * before the header, which is given both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DRUGFRQREFERENTIAL
    {
        public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col
        { get; set; }


        public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx
        { get; set; }


        public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab
        { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQREFERENTIAL_tab;
        }

        public DRUGFRQREFERENTIAL()
        {
            // All five columns are type 1 with lPrec 250, so each takes 251 bytes. Each starts 253
            // after the one before: at 0, 253, 506, 759 and 1012.
            DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol> {
             new stHdrOO4Ocol() { siColId = 1, szName = "DrugFrqDescLike", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251},
             new stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251},
             new stHdrOO4Ocol() { siColId = 3, szName = "UnitCode", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251},
             new stHdrOO4Ocol() { siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251},
             new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251}
         };

            DRUGFRQREFERENTIAL_idx = new List<stHdrOO4Oindex>();
            // The primary key covers only DrugFrqDescLike, so the other four columns play no part
            // in uniqueness. lKeyLen 253 is its 251 bytes plus 2.
            DRUGFRQREFERENTIAL_idx.Add(new stHdrOO4Oindex() { szTableName = "DRUGFRQREFERENTIAL", siIdxId = 1, szName = "DRUGFRQREFERENTIAL_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253, siColIdxId = new short[] { 1 } });
            // lRecSize 1265 is Description's lEndPos 1263 plus 2. siNumCol 5 must match the column
            // list.
            DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGFRQREFERENTIAL",
                siNumCol = 5,
                lRecSize = 1265,
                lBufSize = 1278,
                pColumn = DRUGFRQREFERENTIAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGFRQREFERENTIAL_idx
            };
        }

    }
}
