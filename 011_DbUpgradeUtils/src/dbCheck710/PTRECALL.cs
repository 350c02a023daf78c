/*
 * Builds the fixed description of the table "PTRECALL": 19 columns packed into a 241-byte record,
 * three indexes, and a header that GetTableDefn returns. The constructor must fill the column list
 * and then the index list before the header, because the header's pColumn and pIndex take those
 * lists as they stand at that moment. The header's counts, record size and primary-index position
 * are literals that only match the lists by hand, so any column or index change means editing them
 * as well.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTRECALL
    {
        /// <summary>
        /// Entries appear in siColId order, 1 to 19, and index entries refer to columns by these
        /// numbers rather than by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }

        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }

        /// <summary>
        /// Set only in the constructor here. The public setter lets a caller replace it, and
        /// GetTableDefn then returns the replacement.
        /// </summary>
        public stHdrOO4Otbl PTRECALL_tab { get; set; }

        /// <summary>
        /// Returns whatever header PTRECALL_tab holds at the time of the call. After construction
        /// this is the header built below, unless a caller has since assigned another one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRECALL_tab);
        }

        public PTRECALL()
        {
            // Every entry below keeps two rules: lMaxLen equals lEndPos minus lBegPos, and the
            // next column starts at the previous lEndPos plus 2. For example, Recall runs from 20
            // to 27 (7 bytes), so RecallDate starts at 29. Entries with siType 96 have lMaxLen one
            // more than lPrec (Comment: 50 becomes 51, running from 61 to 112). Entries with
            // siType 2 or 12 take 8 bytes whatever their lPrec.
            PTRECALL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol       /* column 1 */
                {
                    // Id is the column that PTRECALL_PRIMARY keys on. Renumbering or moving it
                    // means updating that index's siColIdxId as well.
                    siColId=1,
                    szName="Id",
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
                    szName="Recall",
                    siType=96,
                    lPrec=6,
                    lBegPos=20,
                    lEndPos=27,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol       /* column 4 */
                {
                    siColId=4,
                    szName="RecallDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=29,
                    lEndPos=37,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 5 */
                {
                    siColId=5,
                    szName="Provider",
                    siType=96,
                    lPrec=10,
                    lBegPos=39,
                    lEndPos=50,
                    lMaxLen=11,
                },
                new stHdrOO4Ocol       /* column 6 */
                {
                    siColId=6,
                    szName="Status",
                    siType=96,
                    lPrec=6,
                    lBegPos=52,
                    lEndPos=59,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol       /* column 7 */
                {
                    siColId=7,
                    szName="Comment",
                    siType=96,
                    lPrec=50,
                    lBegPos=61,
                    lEndPos=112,
                    lMaxLen=51,
                },
                new stHdrOO4Ocol       /* column 8 */
                {
                    siColId=8,
                    szName="Units",
                    siType=2,
                    lPrec=10,
                    lBegPos=114,
                    lEndPos=122,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 9 */
                {
                    siColId=9,
                    szName="ApptDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=124,
                    lEndPos=132,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 10 */
                {
                    siColId=10,
                    szName="Booked",
                    siType=2,
                    lPrec=5,
                    lBegPos=134,
                    lEndPos=142,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 11 */
                {
                    siColId=11,
                    szName="User",
                    siType=2,
                    lPrec=10,
                    lBegPos=144,
                    lEndPos=152,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 12 */
                {
                    siColId=12,
                    szName="CreationDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=154,
                    lEndPos=162,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 13 */
                {
                    siColId=13,
                    szName="RecallType",
                    siType=96,
                    lPrec=6,
                    lBegPos=164,
                    lEndPos=171,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol       /* column 14 */
                {
                    siColId=14,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=173,
                    lEndPos=181,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 15 */
                {
                    siColId=15,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=183,
                    lEndPos=191,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 16 */
                {
                    siColId=16,
                    szName="Treatme2Id",
                    siType=2,
                    lPrec=10,
                    lBegPos=193,
                    lEndPos=201,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 17 */
                {
                    siColId=17,
                    szName="Clinic",
                    siType=2,
                    lPrec=10,
                    lBegPos=203,
                    lEndPos=211,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 18 */
                {
                    siColId=18,
                    szName="ApptCode",
                    siType=96,
                    lPrec=15,
                    lBegPos=213,
                    lEndPos=229,
                    lMaxLen=16,
                },
                new stHdrOO4Ocol       /* column 19 */
                {
                    siColId=19,
                    szName="IsDefault",
                    siType=2,
                    lPrec=5,
                    lBegPos=231,
                    lEndPos=239,
                    lMaxLen=8,
                },
            };
            // Each siColIdxId holds siColId values: {2} is Patient, {1} is Id and {4} is
            // RecallDate. lKeyLen is 10 for every single-field key here, including RecallDate,
            // whose lPrec is 1, so key length does not follow lPrec.
            PTRECALL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex      /* index 1 */
                {
                    // An index on Patient alone that is marked neither primary nor unique.
                    szTableName="PTRECALL",
                    siIdxId=1,
                    szName="PTRECALL_PATIENT",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {2, }, 
                },
                new stHdrOO4Oindex      /* index 2 */
                {
                    szTableName="PTRECALL",
                    siIdxId=2,
                    szName="PTRECALL_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {1, }, 
                },
                new stHdrOO4Oindex      /* index 3 */
                {
                    szTableName="PTRECALL",
                    siIdxId=3,
                    szName="PTRECALL_RECALLDATE",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {4, }, 
                },
            };
            // siPrimaryIdx 1 is the zero-based list position of PTRECALL_PRIMARY, whose own
            // siIdxId is 2, so reordering the index list means changing this value. lRecSize 241
            // is IsDefault's lEndPos of 239 plus 2. lBufSize 314 is a separate literal and is not
            // computed from the columns.
            PTRECALL_tab = new stHdrOO4Otbl
            {
                szTableName="PTRECALL",
                siNumCol=19,
                lRecSize=241,
                lBufSize=314,
                pColumn=PTRECALL_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex=PTRECALL_idx,
            };
        }
    }
}
