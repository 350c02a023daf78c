/*
 * Lays out the MRYEAR table: ten columns in a fixed-length record, a unique primary index over
 * User and Year together, and a header with counts, sizes and references to both lists. The lists
 * are built before the header because its initializer reads them. GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using global::DbUpgradeUtils.dbCheckShared;

    public class MRYEAR
    {
        public List<stHdrOO4Ocol> MRYEAR_col { get; set; }
        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; }
        public stHdrOO4Otbl MRYEAR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.MRYEAR_tab; }
        public MRYEAR()
        {
            // PDFName spans 70 to 171 with an lMaxLen of 101 for an lPrec of 100. PDFSummary spans
            // 173 to 657 for its 484 bytes, so Stage starts at 659.
            this.MRYEAR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Every siType 2 and 12 column here takes 8 bytes whatever its lPrec, so these
                    // offsets step by 10: User 0 to 8, Year 10 to 18, and so on up to Submitted at
                    // 60 to 68.
                    siColId =  1, szName = "User", siType=  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  2, szName = "Year", siType=  2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  3, szName = "DateFrom", siType=  12, lPrec =  1, lBegPos =  20, lEndPos =  28, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  4, szName = "DateTo", siType=  12, lPrec =  1, lBegPos =  30, lEndPos =  38, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  5, szName = "Status", siType=  2, lPrec =  5, lBegPos =  40, lEndPos =  48, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  6, szName = "MedicaidVolumeType", siType=  2, lPrec =  5, lBegPos =  50, lEndPos =  58, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  7, szName = "Submitted", siType=  2, lPrec =  5, lBegPos =  60, lEndPos =  68, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  8, szName = "PDFName", siType=  1, lPrec =  100, lBegPos =  70, lEndPos =  171, lMaxLen =  101
                },
                new stHdrOO4Ocol
                {
                    siColId =  9, szName = "PDFSummary", siType=  113, lPrec =  1, lBegPos =  173, lEndPos =  657, lMaxLen =  484
                },
                new stHdrOO4Ocol
                {
                    siColId =  10, szName = "Stage", siType=  2, lPrec =  5, lBegPos =  659, lEndPos =  667, lMaxLen =  8
                }
            };

            this.MRYEAR_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // The key has two fields, so siFldsInKey is 2. lKeyLen 20 is (8+2) for User
                    // plus (8+2) for Year, and the order in siColIdxId follows the key order.
                    szTableName =  "MRYEAR",
                     siIdxId= 1,
                     szName="MRYEAR_PRIMARY",
                     siPrimary=1,
                     siUnique= 1 ,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId=new short[]{1,2}
                }
            };

            // lRecSize 669 is Stage's lEndPos of 667 plus 2.
            this.MRYEAR_tab = new stHdrOO4Otbl
            {
                szTableName = "MRYEAR",
                siNumCol = 10,
                lRecSize =  669,
                lBufSize =  714 ,
                pColumn = MRYEAR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MRYEAR_idx
            };
        }
    }
}
