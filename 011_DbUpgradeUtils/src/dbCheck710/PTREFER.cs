/*
 * Builds the fixed description of the table "PTREFER": ten columns in a 348-byte record, three
 * indexes, and a header that GetTableDefn returns. The column and index lists are created first
 * and then handed to the header, which carries counts and sizes as literals that match those
 * lists.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTREFER
    {
        /// <summary>
        /// Ten entries, siColId 1 to 10, in record order; the index entries below refer to columns
        /// by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }

        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }

        /// <summary>
        /// Built from the two lists above, and the object that GetTableDefn hands out.
        /// </summary>
        public stHdrOO4Otbl PTREFER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTREFER_tab);
        }

        public PTREFER()
        {
            // Columns start two bytes after the previous lEndPos, and lMaxLen equals lEndPos minus
            // lBegPos. Note is the widest column: siType 1 with lPrec 255 gets lMaxLen 256 and
            // runs from 60 to 316, so Deleted starts at 318.
            PTREFER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol       /* column 1 */
                {
                    // PtRefer at offset 0 is the column the primary index keys on.
                    siColId=1,
                    szName="PtRefer",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 2 */
                {
                    siColId=2,
                    szName="Patient",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 3 */
                {
                    siColId=3,
                    szName="Date",
                    siType=12,
                    lPrec=1,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 4 */
                {
                    siColId=4,
                    szName="Referral",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 5 */
                {
                    siColId=5,
                    szName="IsPrimary",
                    siType=2,
                    lPrec=5,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 6 */
                {
                    siColId=6,
                    szName="FromToFlag",
                    siType=2,
                    lPrec=5,
                    lBegPos=50,
                    lEndPos=58,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 7 */
                {
                    siColId=7,
                    szName="Note",
                    siType=1,
                    lPrec=255,
                    lBegPos=60,
                    lEndPos=316,
                    lMaxLen=256,
                },
                new stHdrOO4Ocol       /* column 8 */
                {
                    siColId=8,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=318,
                    lEndPos=326,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 9 */
                {
                    siColId=9,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=328,
                    lEndPos=336,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 10 */
                {
                    siColId=10,
                    szName="EndDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=338,
                    lEndPos=346,
                    lMaxLen=8,
                },
            };
            // PTREFER_PATIENT is a two-field key on Patient then FromToFlag ({2, 6}). Its lKeyLen
            // of 20 is 10 per field even though FromToFlag's lPrec is 5, matching the 10 per field
            // seen in every index here. PTREFER_REFERRAL keys on column 4, Referral.
            PTREFER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex      /* index 1 */
                {
                    szTableName="PTREFER",
                    siIdxId=1,
                    szName="PTREFER_PATIENT",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId=new short [] {2, 6, }, 
                },
                new stHdrOO4Oindex      /* index 2 */
                {
                    szTableName="PTREFER",
                    siIdxId=2,
                    szName="PTREFER_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {1, }, 
                },
                new stHdrOO4Oindex      /* index 3 */
                {
                    szTableName="PTREFER",
                    siIdxId=3,
                    szName="PTREFER_REFERRAL",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {4, }, 
                },
            };
            // siPrimaryIdx 1 is the zero-based position of PTREFER_PRIMARY in the index list.
            // lRecSize 348 is EndDate's lEndPos of 346 plus 2, and lBufSize 394 is set separately.
            // pColumn and pIndex receive the lists above, which must already exist when this runs.
            PTREFER_tab = new stHdrOO4Otbl
            {
                szTableName="PTREFER",
                siNumCol=10,
                lRecSize=348,
                lBufSize=394,
                pColumn=PTREFER_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex=PTREFER_idx,
            };
        }
    }
}
