/*
 * Builds the fixed description of the table "PTREFHIS": eleven columns in a 358-byte record, two
 * indexes with the primary one first, and a header returned by GetTableDefn. From PtRefer onward
 * the columns match PTREFER's names, siType and lengths, each placed 10 bytes later because
 * PtRefHis fills bytes 0 to 8. The constructor builds the columns, then the indexes, then the
 * header that refers to both.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTREFHIS
    {
        /// <summary>
        /// Eleven entries in siColId order; the indexes name columns 1 and 2 through these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }

        public stHdrOO4Otbl PTREFHIS_tab { get; set; }

        /// <summary>
        /// Returns the header property as currently set, which is the one built by the constructor
        /// unless a caller replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTREFHIS_tab);
        }

        public PTREFHIS()
        {
            // Packing follows the usual rule: the next lBegPos is the previous lEndPos plus 2, and
            // lMaxLen equals lEndPos minus lBegPos. For example, Note spans 70 to 326 (256 bytes,
            // lPrec 255 plus 1), so Deleted begins at 328.
            PTREFHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol       /* column 1 */
                {
                    // PtRefHis, at offset 0, is the primary key column.
                    siColId=1,
                    szName="PtRefHis",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 2 */
                {
                    siColId=2,
                    szName="PtRefer",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 3 */
                {
                    siColId=3,
                    szName="Patient",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 4 */
                {
                    siColId=4,
                    szName="Date",
                    siType=12,
                    lPrec=1,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 5 */
                {
                    siColId=5,
                    szName="Referral",
                    siType=2,
                    lPrec=10,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 6 */
                {
                    siColId=6,
                    szName="IsPrimary",
                    siType=2,
                    lPrec=5,
                    lBegPos=50,
                    lEndPos=58,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 7 */
                {
                    siColId=7,
                    szName="FromToFlag",
                    siType=2,
                    lPrec=5,
                    lBegPos=60,
                    lEndPos=68,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 8 */
                {
                    siColId=8,
                    szName="Note",
                    siType=1,
                    lPrec=255,
                    lBegPos=70,
                    lEndPos=326,
                    lMaxLen=256,
                },
                new stHdrOO4Ocol       /* column 9 */
                {
                    siColId=9,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=328,
                    lEndPos=336,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 10 */
                {
                    siColId=10,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=338,
                    lEndPos=346,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 11 */
                {
                    siColId=11,
                    szName="EndDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=348,
                    lEndPos=356,
                    lMaxLen=8,
                },
            };
            // Here the primary index comes first in the list, so the header's siPrimaryIdx is 0
            // rather than 1 as in PTREFER. PTREFHIS_PTREFER keys on column 2 (PtRefer) and is not
            // marked unique.
            PTREFHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex      /* index 1 */
                {
                    szTableName="PTREFHIS",
                    siIdxId=1,
                    szName="PTREFHIS_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {1, }, 
                },
                new stHdrOO4Oindex      /* index 2 */
                {
                    szTableName="PTREFHIS",
                    siIdxId=2,
                    szName="PTREFHIS_PTREFER",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {2, }, 
                },
            };
            // lRecSize 358 is EndDate's lEndPos of 356 plus 2, and lBufSize 410 is a separate
            // literal. siNumCol 11 and siNumIdx 2 must match the list counts by hand.
            PTREFHIS_tab = new stHdrOO4Otbl
            {
                szTableName="PTREFHIS",
                siNumCol=11,
                lRecSize=358,
                lBufSize=410,
                pColumn=PTREFHIS_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=PTREFHIS_idx,
            };
        }
    }
}
