/*
 * Describes the DRUGFRQ table: three columns keyed through one unique primary index on the type 2
 * DrugFrq column. The header is assembled from both lists in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DRUGFRQ
    {
        public List<stHdrOO4Ocol> DRUGFRQ_col
        { get; set; }


        public List<stHdrOO4Oindex> DRUGFRQ_idx
        { get; set; }


        public stHdrOO4Otbl DRUGFRQ_tab
        { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQ_tab;
        }

        public DRUGFRQ()
        {
            // DrugFrq opens the record as an 8-byte type 2 column at 0 to 8. Description (lPrec
            // 250, so 251 bytes) then runs 10 to 261, and Inactive runs 263 to 271.
            DRUGFRQ_col = new List<stHdrOO4Ocol> {
             new stHdrOO4Ocol() { siColId = 1, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
             new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 250, lBegPos = 10, lEndPos = 261, lMaxLen = 251},
             new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8}
         };

            DRUGFRQ_idx = new List<stHdrOO4Oindex>();
            // The key is a single 8-byte column, so lKeyLen is 8 plus 2, or 10.
            DRUGFRQ_idx.Add(new stHdrOO4Oindex() { szTableName = "DRUGFRQ", siIdxId = 1, szName = "DRUGFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lRecSize 273 is Inactive's lEndPos 271 plus 2.
            DRUGFRQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGFRQ",
                siNumCol = 3,
                lRecSize = 273,
                lBufSize = 282,
                pColumn = DRUGFRQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGFRQ_idx
            };
        }

    }
}
