/*
 * Defines the FIACCESS table layout: five columns, a non-unique index on FItem and SLevel, and a
 * unique three-column primary index. The constructor builds the column and index lists first and
 * then the header that refers to them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class FIACCESS
    {
        public List<stHdrOO4Ocol> FIACCESS_col { get; set; }
        public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }
        public stHdrOO4Otbl FIACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return this.FIACCESS_tab; }

        public FIACCESS()
        {
            this.FIACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "FormCode", siType = 96, lPrec =6, lBegPos =0, lEndPos =7, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2, szName = "FItem", siType = 2, lPrec =10, lBegPos =9, lEndPos =17, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "SLevel", siType = 2, lPrec =10, lBegPos =19, lEndPos =27, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Access", siType = 2, lPrec =5, lBegPos =29, lEndPos =37, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "CanApprove", siType = 2, lPrec =5, lBegPos =39, lEndPos =47, lMaxLen = 8}
            };

            this.FIACCESS_idx = new List<stHdrOO4Oindex>();
            // Key order follows the array, FItem then SLevel, giving lKeyLen (8+2)+(8+2)=20.
            this.FIACCESS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FIACCESS", siIdxId = 1,
                szName = "FIACCESS_FITEM", siPrimary = 0,
                siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[] { 2,3}
            });
            // FormCode, FItem and SLevel give (7+2)+(8+2)+(8+2)=29, and siFldsInKey must equal the
            // array length.
            this.FIACCESS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FIACCESS", siIdxId = 2,
                szName = "FIACCESS_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 3, lKeyLen = 29,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // siPrimaryIdx is a position in FIACCESS_idx counted from zero, so 1 selects
            // FIACCESS_PRIMARY even though its siIdxId is 2; reordering the Add calls above would
            // require changing this value. lRecSize 49 is CanApprove's lEndPos of 47 plus two.
            this.FIACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "FIACCESS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = FIACCESS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = FIACCESS_idx
            };
        }
    }
}
