/*
 * Builds in-memory definitions of two tables, EOBTSET and EPBATCH, out of the column, index and
 * table header types in dbCheckShared. Each class's constructor fills a column list, then an index
 * list, then a table header that holds references to both lists, and GetTableDefn returns that
 * header. The column entries describe a fixed-width record: a column's lEndPos is its lBegPos plus
 * lMaxLen, the next column starts two positions later, and lRecSize is the last lEndPos plus two.
 * The header's column and index counts repeat the list lengths by hand, so they must be edited
 * along with the lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711 {
    /// <summary>
    /// Holds the EOBTSET definition in three public properties, all set by the constructor; nothing
    /// here opens or queries a database.
    /// </summary>
    public class EOBTSET {

        /// <summary>
        /// One entry per column, listed in siColId order from 1 to 77; index entries name columns
        /// by these siColId values, not by list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EOBTSET_col { get; set; }
        /// <summary>
        /// Index definitions, with the primary index first at list position 0.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> EOBTSET_idx { get; set; }
        /// <summary>
        /// Built last in the constructor; its pColumn and pIndex refer to the same List objects as
        /// the two properties above, so adding or removing entries through either is seen by both,
        /// but assigning a new list to a property later leaves the header pointing at the old one.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl EOBTSET_tab { get; set; }

        /// <summary>
        /// Returns whatever EOBTSET_tab holds when called, so a header assigned through the public
        /// setter replaces the one built by the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return EOBTSET_tab;
            }

        /// <summary>
        /// Order matters: the header is created after both lists because it captures them; building
        /// it first would store null list references.
        /// </summary>
        public EOBTSET() {
            // Layout example with TraceNumber, siColId 3: it starts at 20, the previous lEndPos 18
            // plus 2; lMaxLen 51 is lPrec 50 plus 1, as in every siType 1 and 96 column in this
            // file; lEndPos is 20 + 51 = 71; Insurance then starts at 73. Every siType 2 and 12
            // column has lMaxLen 8 whatever its lPrec, so a new column must get positions that
            // follow this pattern from its neighbour.
            EOBTSET_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol() { siColId=1 , szName="EOBTSet", siType=2, lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=2 , szName="EOBFile", siType=2, lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=3 , szName="TraceNumber", siType=1, lPrec=50 , lBegPos=20 , lEndPos=71 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=4 , szName="Insurance", siType=96, lPrec=6 , lBegPos=73 , lEndPos=80 , lMaxLen=7 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=5 , szName="Doctor", siType=96, lPrec=10 , lBegPos=82 , lEndPos=93 , lMaxLen=11 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=6 , szName="PmtDate", siType=12, lPrec=1 , lBegPos=95 , lEndPos=103 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=7 , szName="ProductionDate", siType=12, lPrec=1 , lBegPos=105 , lEndPos=113 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=8 , szName="NumPreAuth", siType=2, lPrec=10 , lBegPos=115 , lEndPos=123 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=9 , szName="NumClaim", siType=2, lPrec=10 , lBegPos=125 , lEndPos=133 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=10 , szName="NumAdjust", siType=2, lPrec=10 , lBegPos=135 , lEndPos=143 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=11 , szName="PmtTotal", siType=2, lPrec=0 , lBegPos=145 , lEndPos=153 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=12 , szName="TSetStatus", siType=2, lPrec=5 , lBegPos=155 , lEndPos=163 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=13 , szName="ErrCode", siType=2, lPrec=5 , lBegPos=165 , lEndPos=173 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=14 , szName="ErrDesc", siType=1, lPrec=255 , lBegPos=175 , lEndPos=431 , lMaxLen=256 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=15 , szName="EOBDate", siType=12, lPrec=1 , lBegPos=433 , lEndPos=441 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=16 , szName="TrxPmtId", siType=2, lPrec=10 , lBegPos=443 , lEndPos=451 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=17 , szName="Audit", siType=2, lPrec=10 , lBegPos=453 , lEndPos=461 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=18 , szName="TSetHCode", siType=1, lPrec=2 , lBegPos=463 , lEndPos=466 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=19 , szName="TSetCrDbFlag", siType=96, lPrec=1 , lBegPos=468 , lEndPos=470 , lMaxLen=2 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=20 , szName="PmtMethod", siType=1, lPrec=3 , lBegPos=472 , lEndPos=476 , lMaxLen=4 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=21 , szName="PmtFormatCode", siType=1, lPrec=10 , lBegPos=478 , lEndPos=489 , lMaxLen=11 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=22 , szName="SenderDFIQual", siType=1, lPrec=2 , lBegPos=491 , lEndPos=494 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=23 , szName="SenderDFINum", siType=1, lPrec=12 , lBegPos=496 , lEndPos=509 , lMaxLen=13 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=24 , szName="SenderAccQual", siType=1, lPrec=2 , lBegPos=511 , lEndPos=514 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=25 , szName="SenderAccNum", siType=1, lPrec=35 , lBegPos=516 , lEndPos=552 , lMaxLen=36 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=26 , szName="SenderPayerId", siType=1, lPrec=10 , lBegPos=554 , lEndPos=565 , lMaxLen=11 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=27 , szName="SenderSuppCode", siType=1, lPrec=9 , lBegPos=567 , lEndPos=577 , lMaxLen=10 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=28 , szName="ReceiverDFIQual", siType=1, lPrec=2 , lBegPos=579 , lEndPos=582 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=29 , szName="ReceiverDFINum", siType=1, lPrec=12 , lBegPos=584 , lEndPos=597 , lMaxLen=13 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=30 , szName="ReceiverAccQual", siType=1, lPrec=2 , lBegPos=599 , lEndPos=602 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=31 , szName="ReceiverAccNum", siType=1, lPrec=35 , lBegPos=604 , lEndPos=640 , lMaxLen=36 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=32 , szName="TRNPayerId", siType=1, lPrec=10 , lBegPos=642 , lEndPos=653 , lMaxLen=11 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=33 , szName="TRNReceiverId", siType=1, lPrec=50 , lBegPos=655 , lEndPos=706 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=34 , szName="TRNVersionId", siType=1, lPrec=50 , lBegPos=708 , lEndPos=759 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=35 , szName="PayerIdName", siType=1, lPrec=60 , lBegPos=761 , lEndPos=822 , lMaxLen=61 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=36 , szName="PayerIdCode", siType=1, lPrec=80 , lBegPos=824 , lEndPos=905 , lMaxLen=81 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=37 , szName="PayerAddress1", siType=1, lPrec=55 , lBegPos=907 , lEndPos=963 , lMaxLen=56 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=38 , szName="PayerAddress2", siType=1, lPrec=55 , lBegPos=965 , lEndPos=1021 , lMaxLen=56 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=39 , szName="PayerCity", siType=1, lPrec=30 , lBegPos=1023 , lEndPos=1054 , lMaxLen=31 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=40 , szName="PayerState", siType=1, lPrec=2 , lBegPos=1056 , lEndPos=1059 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=41 , szName="PayerZip", siType=1, lPrec=15 , lBegPos=1061 , lEndPos=1077 , lMaxLen=16 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=42 , szName="PayerCountry", siType=1, lPrec=3 , lBegPos=1079 , lEndPos=1083 , lMaxLen=4 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=43 , szName="PayerIdNum", siType=1, lPrec=50 , lBegPos=1085 , lEndPos=1136 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=44 , szName="PayerSubmitIdNum", siType=1, lPrec=50 , lBegPos=1138 , lEndPos=1189 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=45 , szName="PayerHIN", siType=1, lPrec=50 , lBegPos=1191 , lEndPos=1242 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=46 , szName="PayerNAIC", siType=1, lPrec=50 , lBegPos=1244 , lEndPos=1295 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=47 , szName="PayerOfficeName", siType=1, lPrec=60 , lBegPos=1297 , lEndPos=1358 , lMaxLen=61 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=48 , szName="PayerOfficeType", siType=1, lPrec=2 , lBegPos=1360 , lEndPos=1363 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=49 , szName="PayerOfficeNumber", siType=1, lPrec=256 , lBegPos=1365 , lEndPos=1622 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=50 , szName="PayerOfficeType2", siType=1, lPrec=2 , lBegPos=1624 , lEndPos=1627 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=51 , szName="PayerOfficeNumber2", siType=1, lPrec=256 , lBegPos=1629 , lEndPos=1886 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=52 , szName="PayerOfficeType3", siType=1, lPrec=2 , lBegPos=1888 , lEndPos=1891 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=53 , szName="PayerOfficeNumber3", siType=1, lPrec=256 , lBegPos=1893 , lEndPos=2150 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=54 , szName="PayerTechName", siType=1, lPrec=60 , lBegPos=2152 , lEndPos=2213 , lMaxLen=61 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=55 , szName="PayerTechType", siType=1, lPrec=2 , lBegPos=2215 , lEndPos=2218 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=56 , szName="PayerTechNumber", siType=1, lPrec=256 , lBegPos=2220 , lEndPos=2477 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=57 , szName="PayerTechType2", siType=1, lPrec=2 , lBegPos=2479 , lEndPos=2482 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=58 , szName="PayerTechNumber2", siType=1, lPrec=256 , lBegPos=2484 , lEndPos=2741 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=59 , szName="PayerTechType3", siType=1, lPrec=2 , lBegPos=2743 , lEndPos=2746 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=60 , szName="PayerTechNumber3", siType=1, lPrec=256 , lBegPos=2748 , lEndPos=3005 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=61 , szName="PayerWebsite", siType=1, lPrec=256 , lBegPos=3007 , lEndPos=3264 , lMaxLen=257 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=62 , szName="PayeeIdName", siType=1, lPrec=60 , lBegPos=3266 , lEndPos=3327 , lMaxLen=61 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=63 , szName="PayeeIdQual", siType=1, lPrec=2 , lBegPos=3329 , lEndPos=3332 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=64 , szName="PayeeIdCode", siType=1, lPrec=80 , lBegPos=3334 , lEndPos=3415 , lMaxLen=81 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=65 , szName="PayeeAddress1", siType=1, lPrec=55 , lBegPos=3417 , lEndPos=3473 , lMaxLen=56 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=66 , szName="PayeeAddress2", siType=1, lPrec=55 , lBegPos=3475 , lEndPos=3531 , lMaxLen=56 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=67 , szName="PayeeCity", siType=1, lPrec=30 , lBegPos=3533 , lEndPos=3564 , lMaxLen=31 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=68 , szName="PayeeState", siType=1, lPrec=2 , lBegPos=3566 , lEndPos=3569 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=69 , szName="PayeePostal", siType=1, lPrec=15 , lBegPos=3571 , lEndPos=3587 , lMaxLen=16 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=70 , szName="PayeeCountry", siType=1, lPrec=3 , lBegPos=3589 , lEndPos=3593 , lMaxLen=4 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=71 , szName="PayeeStateLN", siType=1, lPrec=50 , lBegPos=3595 , lEndPos=3646 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=72 , szName="PayeeNCPDPPN", siType=1, lPrec=50 , lBegPos=3648 , lEndPos=3699 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=73 , szName="PayeeId", siType=1, lPrec=50 , lBegPos=3701 , lEndPos=3752 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=74 , szName="PayeeTaxId", siType=1, lPrec=50 , lBegPos=3754 , lEndPos=3805 , lMaxLen=51 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=75 , szName="TransmCode", siType=1, lPrec=2 , lBegPos=3807 , lEndPos=3810 , lMaxLen=3 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=76 , szName="RDMName", siType=1, lPrec=60 , lBegPos=3812 , lEndPos=3873 , lMaxLen=61 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=77 , szName="RDMNumber", siType=1, lPrec=256 , lBegPos=3875 , lEndPos=4132 , lMaxLen=257 }
            };

            // Both indexes are collected in a local list first and published to the property only
            // once complete.
            List<dbCheckShared.stHdrOO4Oindex> EOBTSET_idx_l = new List<dbCheckShared.stHdrOO4Oindex>();
            // siFldsInKey is the length of siColIdxId; lKeyLen 10 equals lPrec of column 1,
            // EOBTSet, not its lMaxLen of 8.
            EOBTSET_idx_l.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EOBTSET", siIdxId = 1, szName = "EOBTSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Flags 0 and 0 mark this index neither primary nor unique; its key is column 16,
            // TrxPmtId (list position 15), and lKeyLen 10 again tracks that column's lPrec of 10.
            EOBTSET_idx_l.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EOBTSET", siIdxId = 2, szName = "EOBTSET_TRXPMTID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 16 } });
            // The header below takes this same list object as pIndex.
            EOBTSET_idx = EOBTSET_idx_l;

            // siNumCol 77 and siNumIdx 2 restate the list lengths and are not computed from them,
            // so adding a column or index means updating them too. lRecSize 4134 is RDMNumber's
            // lEndPos 4132 plus the usual two-position gap. siPrimaryIdx 0 is the list position of
            // EOBTSET_PRIMARY, whose siIdxId is 1.
            EOBTSET_tab = new dbCheckShared.stHdrOO4Otbl() {
                szTableName = "EOBTSET",
                siNumCol = 77,
                lRecSize = 4134,
                lBufSize = 4338,
                pColumn = EOBTSET_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EOBTSET_idx
            };
        }
    }

    /// <summary>
    /// Same pattern as EOBTSET for the EPBATCH table: 14 columns and a single primary index.
    /// </summary>
    public class EPBATCH {

        /// <summary>
        /// Column entries in siColId order from 1 to 14, laid out with the same start, length and
        /// two-position gap rule.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EPBATCH_col { get; set; }
        /// <summary>
        /// Holds only the primary index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> EPBATCH_idx { get; set; }
        /// <summary>
        /// Built last and refers to the same List objects as EPBATCH_col and EPBATCH_idx.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl EPBATCH_tab { get; set; }

        /// <summary>
        /// Returns the current EPBATCH_tab, which may have been replaced through its public setter
        /// after construction.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return EPBATCH_tab;
            }

        /// <summary>
        /// Columns, then index, then header, for the same reason as in EOBTSET: the header captures
        /// both lists when it is created.
        /// </summary>
        public EPBATCH() {
            // MT940CONTENT, column 10, is the only siType 112 entry in either table and the only
            // column whose lMaxLen, 484, is neither 8 nor lPrec plus 1. It still follows the
            // layout rule: 585 + 484 = 1069, and PmtFileName starts at 1071. The siType 2 money
            // columns have lPrec 0 but still take 8 positions.
            EPBATCH_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol() { siColId=1 , szName="EPBatch", siType=2, lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=2 , szName="TransRefNo", siType=1, lPrec=255 , lBegPos=10 , lEndPos=266 , lMaxLen=256 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=3 , szName="Bank", siType=96, lPrec=6 , lBegPos=268 , lEndPos=275 , lMaxLen=7 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=4 , szName="AcctId", siType=1, lPrec=255 , lBegPos=277 , lEndPos=533 , lMaxLen=256 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=5 , szName="OpenDate", siType=12, lPrec=1 , lBegPos=535 , lEndPos=543 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=6 , szName="OpenBalance", siType=2, lPrec=0 , lBegPos=545 , lEndPos=553 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=7 , szName="CloseAvailBalance", siType=2, lPrec=0 , lBegPos=555 , lEndPos=563 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=8 , szName="PatientPaidTotal", siType=2, lPrec=0 , lBegPos=565 , lEndPos=573 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=9 , szName="Status", siType=2, lPrec=5 , lBegPos=575 , lEndPos=583 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=10 , szName="MT940CONTENT", siType=112, lPrec=1 , lBegPos=585 , lEndPos=1069 , lMaxLen=484 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=11 , szName="PmtFileName", siType=1, lPrec=255 , lBegPos=1071 , lEndPos=1327 , lMaxLen=256 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=12 , szName="LoadAudit", siType=2, lPrec=10 , lBegPos=1329 , lEndPos=1337 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=13 , szName="ProcessAudit", siType=2, lPrec=10 , lBegPos=1339 , lEndPos=1347 , lMaxLen=8 } ,
                new dbCheckShared.stHdrOO4Ocol() { siColId=14 , szName="LBPayer", siType=96, lPrec=6 , lBegPos=1349 , lEndPos=1356 , lMaxLen=7 }
            };

            // Single primary unique key on column 1, EPBatch; lKeyLen 10 matches that column's
            // lPrec, not its lMaxLen of 8.
            List<dbCheckShared.stHdrOO4Oindex> EPBATCH_idx_l = new List<dbCheckShared.stHdrOO4Oindex>();
            EPBATCH_idx_l.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EPBATCH", siIdxId = 1, szName = "EPBATCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Published only after the entry is added; the header shares this same list.
            EPBATCH_idx = EPBATCH_idx_l;

            // lRecSize 1358 is LBPayer's lEndPos 1356 plus 2. siNumCol 14 and siNumIdx 1 must
            // match the list lengths by hand, and siPrimaryIdx 0 is the position of
            // EPBATCH_PRIMARY in pIndex.
            EPBATCH_tab = new dbCheckShared.stHdrOO4Otbl() {
                szTableName = "EPBATCH",
                siNumCol = 14,
                lRecSize = 1358,
                lBufSize = 1414,
                pColumn = EPBATCH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EPBATCH_idx
            };
        }
    }
}
