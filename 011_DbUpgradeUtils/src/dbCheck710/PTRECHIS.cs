/*
 * Builds the fixed description of the table "PTRECHIS": 20 columns in a 251-byte record, two
 * indexes, and a header returned by GetTableDefn. From Id onward the columns repeat PTRECALL's
 * names, siType and lengths, each placed 10 bytes later because PtRecHis fills bytes 0 to 8 ahead
 * of them. Here the primary key is on PtRecHis, while Id is keyed by an index that is not marked
 * unique. The constructor builds the columns, then the indexes, then the header that refers to
 * both lists.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTRECHIS
    {
        /// <summary>
        /// Twenty entries in list order, with siColId running 1 to 20. Index entries name columns
        /// by these numbers.
        /// </summary>
        public List<stHdrOO4Ocol> PTRECHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTRECHIS_idx { get; set; }

        /// <summary>
        /// Filled last in the constructor, so the column and index lists it points at already
        /// exist.
        /// </summary>
        public stHdrOO4Otbl PTRECHIS_tab { get; set; }

        /// <summary>
        /// Returns the header property as it is at the time of the call, including any replacement
        /// a caller has assigned through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRECHIS_tab);
        }

        public PTRECHIS()
        {
            // The packing rule matches the other tables: each column begins two bytes after the
            // previous lEndPos, and lMaxLen equals lEndPos minus lBegPos. For example, Provider
            // begins at 49 with lMaxLen 11 (lPrec 10 plus 1 for siType 96) and ends at 60, so
            // Status begins at 62. The siType 2 and 12 columns always take 8 bytes.
            PTRECHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol       /* column 1 */
                {
                    // PtRecHis is the column the primary index keys on. Sitting at offset 0, it
                    // pushes every later column 10 bytes past its PTRECALL counterpart, so
                    // RecallDate is at 39 here versus 29 there.
                    siColId=1,
                    szName="PtRecHis",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 2 */
                {
                    siColId=2,
                    szName="Id",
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
                    szName="Recall",
                    siType=96,
                    lPrec=6,
                    lBegPos=30,
                    lEndPos=37,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol       /* column 5 */
                {
                    siColId=5,
                    szName="RecallDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=39,
                    lEndPos=47,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 6 */
                {
                    siColId=6,
                    szName="Provider",
                    siType=96,
                    lPrec=10,
                    lBegPos=49,
                    lEndPos=60,
                    lMaxLen=11,
                },
                new stHdrOO4Ocol       /* column 7 */
                {
                    siColId=7,
                    szName="Status",
                    siType=96,
                    lPrec=6,
                    lBegPos=62,
                    lEndPos=69,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol       /* column 8 */
                {
                    siColId=8,
                    szName="Comment",
                    siType=96,
                    lPrec=50,
                    lBegPos=71,
                    lEndPos=122,
                    lMaxLen=51,
                },
                new stHdrOO4Ocol       /* column 9 */
                {
                    siColId=9,
                    szName="Units",
                    siType=2,
                    lPrec=10,
                    lBegPos=124,
                    lEndPos=132,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 10 */
                {
                    siColId=10,
                    szName="ApptDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=134,
                    lEndPos=142,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 11 */
                {
                    siColId=11,
                    szName="Booked",
                    siType=2,
                    lPrec=5,
                    lBegPos=144,
                    lEndPos=152,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 12 */
                {
                    siColId=12,
                    szName="User",
                    siType=2,
                    lPrec=10,
                    lBegPos=154,
                    lEndPos=162,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 13 */
                {
                    siColId=13,
                    szName="CreationDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=164,
                    lEndPos=172,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 14 */
                {
                    siColId=14,
                    szName="RecallType",
                    siType=96,
                    lPrec=6,
                    lBegPos=174,
                    lEndPos=181,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol       /* column 15 */
                {
                    siColId=15,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=183,
                    lEndPos=191,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 16 */
                {
                    siColId=16,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=193,
                    lEndPos=201,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 17 */
                {
                    siColId=17,
                    szName="Treatme2Id",
                    siType=2,
                    lPrec=10,
                    lBegPos=203,
                    lEndPos=211,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 18 */
                {
                    siColId=18,
                    szName="Clinic",
                    siType=2,
                    lPrec=10,
                    lBegPos=213,
                    lEndPos=221,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol       /* column 19 */
                {
                    siColId=19,
                    szName="ApptCode",
                    siType=96,
                    lPrec=15,
                    lBegPos=223,
                    lEndPos=239,
                    lMaxLen=16,
                },
                new stHdrOO4Ocol       /* column 20 */
                {
                    siColId=20,
                    szName="IsDefault",
                    siType=2,
                    lPrec=5,
                    lBegPos=241,
                    lEndPos=249,
                    lMaxLen=8,
                },
            };
            // The list is in siIdxId order. PTRECHIS_ID keys on column 2 (Id) and is not marked
            // unique, while PTRECHIS_PRIMARY keys on column 1. Each index has one field with
            // lKeyLen 10.
            PTRECHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex      /* index 1 */
                {
                    // szTableName repeats the header's table name on each index entry, so renaming
                    // the table means changing it here, on the second index and in the header.
                    szTableName="PTRECHIS",
                    siIdxId=1,
                    szName="PTRECHIS_ID",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {2, }, 
                },
                new stHdrOO4Oindex      /* index 2 */
                {
                    szTableName="PTRECHIS",
                    siIdxId=2,
                    szName="PTRECHIS_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short [] {1, }, 
                },
            };
            // siPrimaryIdx 1 selects the second list entry, PTRECHIS_PRIMARY, by zero-based
            // position and not by its siIdxId of 2. lRecSize 251 is IsDefault's lEndPos of 249
            // plus 2, and lBufSize 330 is set separately. siNumCol 20 and siNumIdx 2 must match
            // the list counts by hand.
            PTRECHIS_tab = new stHdrOO4Otbl
            {
                szTableName="PTRECHIS",
                siNumCol=20,
                lRecSize=251,
                lBufSize=330,
                pColumn=PTRECHIS_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=PTRECHIS_idx,
            };
        }
    }
}
