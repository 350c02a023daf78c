/*
 * Builds a fixed description of the table "PTRCGRPI": four columns in a 40-byte record, one
 * primary unique index over the first two columns, and a header that ties both lists together. The
 * constructor fills the columns, then the index, then the header, and GetTableDefn hands the
 * header out.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTRCGRPI
    {
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }

        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }

        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRCGRPI_tab);
        }

        public PTRCGRPI()
        {
            // Columns are packed with a two-byte gap: each lBegPos is the previous lEndPos plus 2,
            // and lMaxLen is lEndPos minus lBegPos, so 10 to 18 gives 8.
            PTRCGRPI_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol       /* column 1 */
                {
                    siColId=1,
                    szName="PtRcGrp",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 2 */
                {
                    siColId=2,
                    szName="PtRecall",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 3 */
                {
                    siColId=3,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 4 */
                {
                    siColId=4,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,
                },
            };
            // siColIdxId refers to columns by siColId, so {1, 2} keys on PtRcGrp then PtRecall;
            // lKeyLen is 10 per key field, giving 20.
            PTRCGRPI_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex      /* index 1 */
                {
                    szTableName="PTRCGRPI",
                    siIdxId=1,
                    szName="PTRCGRPI_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId=new short [] {1, 2, }, 
                },
            };
            // lRecSize is the last lEndPos plus 2 (38 + 2 = 40), and siPrimaryIdx 0 is the
            // zero-based list position of the only index. This comes last because pColumn and
            // pIndex take the lists built above, which would still be null if built afterwards.
            PTRCGRPI_tab = new stHdrOO4Otbl
            {
                szTableName="PTRCGRPI",
                siNumCol=4,
                lRecSize=40,
                lBufSize=58,
                pColumn=PTRCGRPI_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=PTRCGRPI_idx,
            };
        }
    }
}
