/*
 * Builds the fixed description of the table "PTSDOSE": six columns in a 60-byte record, one
 * primary unique index on the first column, and a header that GetTableDefn returns. The lists are
 * built before the header, which takes them directly.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSDOSE
    {
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }

        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }

        public stHdrOO4Otbl PTSDOSE_tab { get; set; }

        /// <summary>
        /// Returns the header property as it stands, set by the constructor unless a caller has
        /// replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTSDOSE_tab);
        }

        public PTSDOSE()
        {
            // Each column starts two bytes past the previous lEndPos and spans lEndPos minus
            // lBegPos bytes. All six take 8 bytes (siType 2 and 12 alike), so they start at 0, 10,
            // 20, 30, 40 and 50.
            PTSDOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol       /* column 1 */
                {
                    siColId=1,
                    szName="PtSDose",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 2 */
                {
                    siColId=2,
                    szName="PtSDrug",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 3 */
                {
                    siColId=3,
                    szName="EntryTime",
                    siType=12,
                    lPrec=1,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 4 */
                {
                    siColId=4,
                    szName="Amount",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 5 */
                {
                    siColId=5,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 6 */
                {
                    siColId=6,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=50,
                    lEndPos=58,
                    lMaxLen=8,
                },
            };
            // siColIdxId {1} keys on PtSDose, and lKeyLen 10 covers the single key field.
            PTSDOSE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex      /* index 1 */
                {
                    szTableName="PTSDOSE",
                    siIdxId=1,
                    szName="PTSDOSE_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {1, }, 
                },
            };
            // siPrimaryIdx 0 is the zero-based position of the only index. lRecSize 60 is Audit's
            // lEndPos of 58 plus 2, and lBufSize 90 is set separately. The column and index lists
            // must be built before this runs, because the header takes them as they are.
            PTSDOSE_tab = new stHdrOO4Otbl
            {
                szTableName="PTSDOSE",
                siNumCol=6,
                lRecSize=60,
                lBufSize=90,
                pColumn=PTSDOSE_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=PTSDOSE_idx,
            };
        }
    }
}
