/*
 * Builds fixed, in-memory schema descriptions for five tables (TRXMED, TRXPOL, TRXPOLH, TXCUST and
 * TXDIAG) using the dbCheckShared column, index and table header shapes. Each class follows the
 * same pattern. Its constructor fills a column list, then an index list, then a table header that
 * refers to both lists, and GetTableDefn hands back that header. No class reads a database or
 * shares state with another, and each instance builds its own lists. Positions, record sizes, key
 * lengths and counts are all literals, so any change to one column has to be carried by hand into
 * every number that depends on it.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Describes TRXMED with 39 columns and two indexes, where the primary index is the second
    /// entry in the index list.
    /// </summary>
    public class TRXMED
    {
        /// <summary>
        /// Kept in siColId order, so a column's list position is siColId - 1, and index entries
        /// name columns by siColId rather than by position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TRXMED_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TRXMED_idx { get; set; }
        /// <summary>
        /// Filled by the constructor, but the public setter lets a caller replace it, and
        /// GetTableDefn returns whatever was assigned last.
        /// </summary>
        public  dbCheckShared.stHdrOO4Otbl TRXMED_tab { get; set; }
        /// <summary>
        /// Returns the stored header without rebuilding it, so edits made inside the shared column
        /// or index lists show through, while later reassigning TRXMED_col or TRXMED_idx does not.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXMED_tab;
        }

        /// <summary>
        /// The steps must run in this order: columns, then indexes, then the header, because the
        /// header captures the list references as they stand when it is built.
        /// </summary>
        public TRXMED()
        {
            // Each column spans lBegPos to lEndPos with lMaxLen = lEndPos - lBegPos, and the next
            // column starts at lEndPos + 2. For example, Patient spans 0 to 8 with length 8, so
            // Type starts at 10, and ICDCode1 spans 40 to 51 with length 11, so ICDCode2 starts at
            // 53. Columns with siType 96 have lMaxLen = lPrec + 1 (ICDCode1 gives 10 to 11,
            // Modifier gives 2 to 3), while siType 2 and siType 12 columns always have length 8.
            // Widening or inserting a column shifts every later position and lRecSize.
            TRXMED_col = new List<dbCheckShared.stHdrOO4Ocol> {
                    new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="Id", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="Treatment", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="ICDCode1", siType=96, lPrec=10, lBegPos=40, lEndPos=51, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=6, szName="ICDCode2", siType=96, lPrec=10, lBegPos=53, lEndPos=64, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=7, szName="ICDCode3", siType=96, lPrec=10, lBegPos=66, lEndPos=77, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=8, szName="ICDCode4", siType=96, lPrec=10, lBegPos=79, lEndPos=90, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=9, szName="ICDIsTx1", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=10, szName="ICDIsTx2", siType=2, lPrec=5, lBegPos=102, lEndPos=110, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=11, szName="ICDIsTx3", siType=2, lPrec=5, lBegPos=112, lEndPos=120, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=12, szName="ICDIsTx4", siType=2, lPrec=5, lBegPos=122, lEndPos=130, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=13, szName="PlaceCode", siType=96, lPrec=6, lBegPos=132, lEndPos=139, lMaxLen=7 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=14, szName="Modifier", siType=96, lPrec=2, lBegPos=141, lEndPos=144, lMaxLen=3 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=15, szName="DateTo", siType=12, lPrec=1, lBegPos=146, lEndPos=154, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=16, szName="Modifier2", siType=96, lPrec=2, lBegPos=156, lEndPos=159, lMaxLen=3 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=17, szName="AnesMin", siType=2, lPrec=5, lBegPos=161, lEndPos=169, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=18, szName="Referral", siType=2, lPrec=10, lBegPos=171, lEndPos=179, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=19, szName="ChartLnk", siType=2, lPrec=10, lBegPos=181, lEndPos=189, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=20, szName="ICDType", siType=2, lPrec=5, lBegPos=191, lEndPos=199, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=21, szName="IsAccident", siType=2, lPrec=5, lBegPos=201, lEndPos=209, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=22, szName="ICDCode5", siType=96, lPrec=10, lBegPos=211, lEndPos=222, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=23, szName="ICDCode6", siType=96, lPrec=10, lBegPos=224, lEndPos=235, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=24, szName="ICDCode7", siType=96, lPrec=10, lBegPos=237, lEndPos=248, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=25, szName="ICDCode8", siType=96, lPrec=10, lBegPos=250, lEndPos=261, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=26, szName="ICDCode9", siType=96, lPrec=10, lBegPos=263, lEndPos=274, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=27, szName="ICDCode10", siType=96, lPrec=10, lBegPos=276, lEndPos=287, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=28, szName="ICDCode11", siType=96, lPrec=10, lBegPos=289, lEndPos=300, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=29, szName="ICDCode12", siType=96, lPrec=10, lBegPos=302, lEndPos=313, lMaxLen=11 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=30, szName="ICDIsTx5", siType=2, lPrec=5, lBegPos=315, lEndPos=323, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=31, szName="ICDIsTx6", siType=2, lPrec=5, lBegPos=325, lEndPos=333, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=32, szName="ICDIsTx7", siType=2, lPrec=5, lBegPos=335, lEndPos=343, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=33, szName="ICDIsTx8", siType=2, lPrec=5, lBegPos=345, lEndPos=353, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=34, szName="ICDIsTx9", siType=2, lPrec=5, lBegPos=355, lEndPos=363, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=35, szName="ICDIsTx10", siType=2, lPrec=5, lBegPos=365, lEndPos=373, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=36, szName="ICDIsTx11", siType=2, lPrec=5, lBegPos=375, lEndPos=383, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=37, szName="ICDIsTx12", siType=2, lPrec=5, lBegPos=385, lEndPos=393, lMaxLen=8 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=38, szName="Modifier3", siType=96, lPrec=2, lBegPos=395, lEndPos=398, lMaxLen=3 },
                    new dbCheckShared.stHdrOO4Ocol{ siColId=39, szName="Modifier4", siType=96, lPrec=2, lBegPos=400, lEndPos=403, lMaxLen=3 }
                };
            // In each entry, siFldsInKey equals the length of siColIdxId, and siColIdxId holds
            // siColId values. PATIENTKEY covers Patient, Type, Id and Treatment (1 to 4), and
            // PRIMARY covers Type, Id, Treatment and ChartLnk (2, 3, 4, 19). lKeyLen is a literal
            // 40 in both, not the sum of the key columns' lMaxLen (4 × 8 = 32), so changing a key
            // column does not update it.
            List<dbCheckShared.stHdrOO4Oindex> Indexes = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex{ szTableName="TRXMED", siIdxId=1, szName="TRXMED_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=4, lKeyLen=40, siColIdxId=new short[]{1,2,3,4} },
                new dbCheckShared.stHdrOO4Oindex{ szTableName="TRXMED", siIdxId=2, szName="TRXMED_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=40, siColIdxId=new short[]{2,3,4,19} }
            };
            // Assigned before the header is built, so that pIndex receives this list instead of
            // null.
            TRXMED_idx = Indexes;
            // siNumCol (39) and siNumIdx (2) repeat the list counts, and lRecSize 405 is the last
            // lEndPos (403) plus 2. siPrimaryIdx 1 is the zero-based position of TRXMED_PRIMARY in
            // the list, not its siIdxId of 2. pColumn and pIndex hold references to the same list
            // objects as the properties.
            TRXMED_tab = new dbCheckShared.stHdrOO4Otbl { szTableName="TRXMED", siNumCol=39, lRecSize=405, lBufSize=578, pColumn= TRXMED_col, siNumIdx=2, siPrimaryIdx=1, pIndex=TRXMED_idx };
        }

    }
    /// <summary>
    /// Describes TRXPOL with 15 columns and three indexes, where the primary index sits in the
    /// middle of the index list.
    /// </summary>
    public class TRXPOL
    {
        public List<dbCheckShared.stHdrOO4Ocol> TRXPOL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TRXPOL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TRXPOL_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor, or a later replacement assigned through
        /// TRXPOL_tab.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXPOL_tab;
        }

        public TRXPOL()
        {
            // Follows the same layout rule as TRXMED. PreAuth is the only siType 1 column: lPrec
            // 20 gives lMaxLen 21 over 50 to 71, so PreAuthStartDate begins at 73. The date
            // columns use siType 12 with lPrec 1 and length 8.
            TRXPOL_col = new List<dbCheckShared.stHdrOO4Ocol> {
        new dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TrxPol", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=2, szName="PolicyId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=5, szName="Treatment", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=6, szName="PreAuth", siType=1, lPrec=20, lBegPos=50, lEndPos=71, lMaxLen=21 },
        new dbCheckShared.stHdrOO4Ocol { siColId=7, szName="PreAuthStartDate", siType=12, lPrec=1, lBegPos=73, lEndPos=81, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=8, szName="PreAuthEndDate", siType=12, lPrec=1, lBegPos=83, lEndPos=91, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=9, szName="SubmitDate", siType=12, lPrec=1, lBegPos=93, lEndPos=101, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=10, szName="Submitted", siType=2, lPrec=5, lBegPos=103, lEndPos=111, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=11, szName="Received", siType=2, lPrec=5, lBegPos=113, lEndPos=121, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=12, szName="ReceiveDate", siType=12, lPrec=1, lBegPos=123, lEndPos=131, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=13, szName="Denied", siType=2, lPrec=5, lBegPos=133, lEndPos=141, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=14, szName="ServAuthException", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=15, szName="Audit", siType=2, lPrec=10, lBegPos=153, lEndPos=161, lMaxLen=8 }
    };
            // PREAUTH keys on column 6 alone with lKeyLen 23, PRIMARY keys on TrxPol (column 1),
            // and TRXKEY keys on Type, Id and Treatment (3, 4, 5). Only PRIMARY sets siPrimary and
            // siUnique to 1.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex> {
        new dbCheckShared.stHdrOO4Oindex { szTableName="TRXPOL", siIdxId=1, szName="TRXPOL_PREAUTH", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=23, siColIdxId=new short[]{6} },
        new dbCheckShared.stHdrOO4Oindex { szTableName="TRXPOL", siIdxId=2, szName="TRXPOL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} },
        new dbCheckShared.stHdrOO4Oindex { szTableName="TRXPOL", siIdxId=3, szName="TRXPOL_TRXKEY", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30, siColIdxId=new short[]{3,4,5} }
    };
            // Must come before the header line so that pIndex is not null.
            TRXPOL_idx = indexes;
            // lRecSize 163 is the final lEndPos (161) plus 2, and siPrimaryIdx 1 points at
            // TRXPOL_PRIMARY, the second list entry.
            TRXPOL_tab = new dbCheckShared.stHdrOO4Otbl { szTableName="TRXPOL", siNumCol=15, lRecSize=163, lBufSize=242, pColumn= TRXPOL_col, siNumIdx=3, siPrimaryIdx=1, pIndex=TRXPOL_idx };
        }
    }
    /// <summary>
    /// Describes TRXPOLH with TRXPOL's 15 columns in the same order, preceded by an added TrxPolH
    /// key column. Every later position is 10 higher than in TRXPOL; for example, PolicyId spans 10
    /// to 18 there and 20 to 28 here.
    /// </summary>
    public class TRXPOLH
    {
        public List<dbCheckShared.stHdrOO4Ocol> TRXPOLH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TRXPOLH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TRXPOLH_tab { get; set; }
        /// <summary>
        /// Returns the TRXPOLH_tab header as built by the constructor, or a later replacement.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXPOLH_tab;
        }

        public TRXPOLH()
        {
            // siColId values are one higher than the matching TRXPOL columns, so index definitions
            // copied from TRXPOL would point at the wrong columns.
            TRXPOLH_col = new List<dbCheckShared.stHdrOO4Ocol> {
        new dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TrxPolH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=2, szName="TrxPol", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=3, szName="PolicyId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=5, szName="Id", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=6, szName="Treatment", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=7, szName="PreAuth", siType=1, lPrec=20, lBegPos=60, lEndPos=81, lMaxLen=21 },
        new dbCheckShared.stHdrOO4Ocol { siColId=8, szName="PreAuthStartDate", siType=12, lPrec=1, lBegPos=83, lEndPos=91, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=9, szName="PreAuthEndDate", siType=12, lPrec=1, lBegPos=93, lEndPos=101, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=10, szName="SubmitDate", siType=12, lPrec=1, lBegPos=103, lEndPos=111, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=11, szName="Submitted", siType=2, lPrec=5, lBegPos=113, lEndPos=121, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=12, szName="Received", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=13, szName="ReceiveDate", siType=12, lPrec=1, lBegPos=133, lEndPos=141, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=14, szName="Denied", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=15, szName="ServAuthException", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=16, szName="Audit", siType=2, lPrec=10, lBegPos=163, lEndPos=171, lMaxLen=8 }
    };
            // The primary index is listed first and keys on TrxPolH. TRXPOLH_TRXPOL is non-unique
            // on column 2 (TrxPol), so many rows may share one TrxPol value.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex> {
        new dbCheckShared.stHdrOO4Oindex { szTableName="TRXPOLH", siIdxId=1, szName="TRXPOLH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} },
        new dbCheckShared.stHdrOO4Oindex { szTableName="TRXPOLH", siIdxId=2, szName="TRXPOLH_TRXPOL", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} }
    };
            // Set before the header so the header's pIndex refers to this list.
            TRXPOLH_idx = indexes;
            // lRecSize 173 is Audit's lEndPos (171) plus 2, and siPrimaryIdx 0 because the primary
            // index is at position 0.
            TRXPOLH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName="TRXPOLH", siNumCol=16, lRecSize=173, lBufSize=258, pColumn= TRXPOLH_col, siNumIdx=2, siPrimaryIdx=0, pIndex=TRXPOLH_idx };
        }
    }
    /// <summary>
    /// Describes TXCUST with nine columns and a single two-column primary index.
    /// </summary>
    public class TXCUST
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXCUST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXCUST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXCUST_tab { get; set; }
        /// <summary>
        /// Returns the stored TXCUST_tab header.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXCUST_tab;
        }

        public TXCUST()
        {
            // Heading is siType 96 with lPrec 12, giving lMaxLen 13 over 30 to 43. Question and
            // Response are siType 1 with lMaxLen 21 and 31. Spacing still follows lEndPos + 2, so
            // Heading ends at 43 and Question begins at 45.
            TXCUST_col = new List<dbCheckShared.stHdrOO4Ocol> {
        new dbCheckShared.stHdrOO4Ocol { siColId=1, szName="Treatme2", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=2, szName="TxQuest", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Item", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Heading", siType=96, lPrec=12, lBegPos=30, lEndPos=43, lMaxLen=13 },
        new dbCheckShared.stHdrOO4Ocol { siColId=5, szName="Question", siType=1, lPrec=20, lBegPos=45, lEndPos=66, lMaxLen=21 },
        new dbCheckShared.stHdrOO4Ocol { siColId=6, szName="ResponseType", siType=2, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=7, szName="RespCode", siType=2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=8, szName="Response", siType=1, lPrec=30, lBegPos=88, lEndPos=119, lMaxLen=31 },
        new dbCheckShared.stHdrOO4Ocol { siColId=9, szName="Deleted", siType=2, lPrec=5, lBegPos=121, lEndPos=129, lMaxLen=8 }
    };
            // The one index is both primary and unique, keying on Treatme2 and TxQuest (columns 1
            // and 2), with a literal lKeyLen of 20.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex> {
        new dbCheckShared.stHdrOO4Oindex { szTableName="TXCUST", siIdxId=1, szName="TXCUST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2} }
    };
            TXCUST_idx = indexes;
            // lRecSize 131 is Deleted's lEndPos (129) plus 2, and siNumIdx 1 with siPrimaryIdx 0
            // matches the single-entry index list.
            TXCUST_tab = new dbCheckShared.stHdrOO4Otbl { szTableName="TXCUST", siNumCol=9, lRecSize=131, lBufSize=162, pColumn= TXCUST_col, siNumIdx=1, siPrimaryIdx=0, pIndex=TXCUST_idx };
        }
    }
    /// <summary>
    /// Describes TXDIAG, the smallest table, with two columns that together form its only index.
    /// </summary>
    public class TXDIAG
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXDIAG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXDIAG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXDIAG_tab { get; set; }
        /// <summary>
        /// Returns the stored TXDIAG_tab header.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXDIAG_tab;
        }

        public TXDIAG()
        {
            // ChartTrx spans 0 to 8. DiagCode starts at 10 and spans 10 to 19, with lMaxLen 9 =
            // lPrec 8 + 1, as with the other siType 96 columns.
            TXDIAG_col = new List<dbCheckShared.stHdrOO4Ocol> {
        new dbCheckShared.stHdrOO4Ocol { siColId=1, szName="ChartTrx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new dbCheckShared.stHdrOO4Ocol { siColId=2, szName="DiagCode", siType=96, lPrec=8, lBegPos=10, lEndPos=19, lMaxLen=9 }
    };
            // The primary key covers both columns, so no two rows may repeat the same ChartTrx and
            // DiagCode pair. lKeyLen 21 is given as a literal.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex> {
        new dbCheckShared.stHdrOO4Oindex { szTableName="TXDIAG", siIdxId=1, szName="TXDIAG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=21, siColIdxId=new short[]{1,2} }
    };
            // Set ahead of the header so pIndex receives this list.
            TXDIAG_idx = indexes;
            // lRecSize 21 is DiagCode's lEndPos (19) plus 2, and siNumCol 2 and siNumIdx 1 match
            // the list counts.
            TXDIAG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName="TXDIAG", siNumCol=2, lRecSize=21, lBufSize=22, pColumn= TXDIAG_col, siNumIdx=1, siPrimaryIdx=0, pIndex=TXDIAG_idx };
        }
    }
}
