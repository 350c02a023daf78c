/*
 * Builds fixed, in-memory definitions of six tables (PTSDOSEH, PTSDRUG, PTSDRUGH, PTSIG, PTSTAGE
 * and PTSTAGEH) from constants, with one class per table. Each constructor fills a column list and
 * an index list, then wraps both in an stHdrOO4Otbl descriptor that holds references to those same
 * list objects. GetTableDefn returns that descriptor. In every class the column layout follows the
 * same arithmetic: lMaxLen is lEndPos minus lBegPos, each column starts two past the previous
 * column's lEndPos, and lRecSize is the last lEndPos plus two. The siType codes and lBufSize
 * values are stored as given and are not derived here.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Definition of the PTSDOSEH table: seven columns and a single primary index on column 1.
    /// </summary>
    public class PTSDOSEH
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 to 7; index entries refer to these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        /// <summary>
        /// Index descriptors; their siColIdxId arrays hold siColId values from the column list, not
        /// list positions.
        /// </summary>
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        /// <summary>
        /// Descriptor that takes over the references to the column and index lists created in the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl PTSDOSEH_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor. Reassigning PTSDOSEH_col or
        /// PTSDOSEH_idx later does not change the pColumn or pIndex it already holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSEH_tab;
        }

        /// <summary>
        /// The lists must be created before the descriptor, because it captures their current
        /// references; in the other order pColumn and pIndex would be null.
        /// </summary>
        public PTSDOSEH()
        {
            // Every column here is 8 wide with a two-position gap, so column 7 spans 60–68 and the
            // record ends at 68 + 2 = 70.
            PTSDOSEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName = "PtSDoseH", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  2, szName = "PtSDose", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  3, szName = "PtSDrug", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  4, szName = "EntryTime", siType = 12, lPrec =  1, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  5, szName = "Amount", siType =  2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  6, szName = "Deleted", siType =  2, lPrec =  5, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  7, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen =  8 }
            };
            // The key is column 1 (PtSDoseH); lKeyLen 10 equals that column's lPrec.
            PTSDOSEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSDOSEH", siIdxId = 1, szName = "PTSDOSEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };
            // siNumCol 7 and siNumIdx 1 must match the list counts. siPrimaryIdx 0 is the
            // zero-based position of PTSDOSEH_PRIMARY in the index list. lRecSize 70 follows from
            // the last lEndPos of 68.
            PTSDOSEH_tab = new stHdrOO4Otbl { szTableName = "PTSDOSEH", siNumCol =  7, lRecSize =  70, lBufSize = 106, pColumn = PTSDOSEH_col, siNumIdx =  1, siPrimaryIdx =  0, pIndex = PTSDOSEH_idx };
        }

    }
    /// <summary>
    /// Definition of the PTSDRUG table: 17 columns, a non-unique index on Appointment, and a
    /// primary index on PtSDrug.
    /// </summary>
    public class PTSDRUG
    {
        public List<stHdrOO4Ocol> PTSDRUG_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
        public stHdrOO4Otbl PTSDRUG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUG_tab;
        }

        public PTSDRUG()
        {
            // Drug is the only column here wider than 8 (20–31, length 11). That pushes every
            // later column to an odd start: AnesUnit begins at 31 + 2 = 33, and so on up to
            // ShortName at 163–179.
            PTSDRUG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName = "PtSDrug", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  2, szName = "Appointment", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  3, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId =  4, szName = "AnesUnit", siType =  2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  5, szName = "AnesDelv", siType =  2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  6, szName = "AnesGaug", siType =  2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  7, szName = "Deleted", siType =  2, lPrec =  5, lBegPos = 63, lEndPos = 71, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  8, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  9, szName = "Order", siType =  2, lPrec =  5, lBegPos = 83, lEndPos = 91, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 10, szName = "OtherDrug", siType =  2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Waste", siType =  2, lPrec =  5, lBegPos = 103, lEndPos = 111, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 12, szName = "WasteAmount", siType =  2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 13, szName = "WasteDeleted", siType =  2, lPrec =  5, lBegPos = 123, lEndPos = 131, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 14, szName = "WasteAudit", siType =  2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 15, szName = "SDrugHType", siType =  2, lPrec =  5, lBegPos = 143, lEndPos = 151, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 16, szName = "IsContinued", siType =  2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ShortName", siType =  1, lPrec =  15, lBegPos = 163, lEndPos = 179, lMaxLen = 16 }
            };
            // The primary index is listed second, so siPrimaryIdx in the descriptor below is 1.
            // The first index keys on siColId 2 (Appointment).
            PTSDRUG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSDRUG", siIdxId = 1, szName = "PTSDRUG_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }  },
                new stHdrOO4Oindex { szTableName = "PTSDRUG", siIdxId = 2, szName = "PTSDRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };
            // lRecSize 181 is ShortName's lEndPos 179 plus 2; siNumCol 17 and siNumIdx 2 match the
            // lists above.
            PTSDRUG_tab = new stHdrOO4Otbl { szTableName = "PTSDRUG", siNumCol = 17, lRecSize =  181, lBufSize = 270, pColumn = PTSDRUG_col, siNumIdx =  2, siPrimaryIdx =  1, pIndex = PTSDRUG_idx };
        }

    }
    /// <summary>
    /// Definition of the PTSDRUGH table: PTSDRUG's 17 columns after a new leading PtSDrugH column,
    /// with three indexes.
    /// </summary>
    public class PTSDRUGH
    {
        public List<stHdrOO4Ocol> PTSDRUGH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
        public stHdrOO4Otbl PTSDRUGH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUGH_tab;
        }

        public PTSDRUGH()
        {
            // Inserting PtSDrugH as column 1 shifts every PTSDRUG column down by one id and by 10
            // positions. For example, Appointment moves from 10 to 20 and ShortName from 163 to
            // 173.
            PTSDRUGH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSDrugH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId =  5, szName = "AnesUnit", siType =  2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  6, szName = "AnesDelv", siType =  2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  7, szName = "AnesGaug", siType =  2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  8, szName = "Deleted", siType =  2, lPrec =  5, lBegPos = 73, lEndPos = 81, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  9, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Order", siType =  2, lPrec =  5, lBegPos = 93, lEndPos = 101, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 11, szName = "OtherDrug", siType =  2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Waste", siType =  2, lPrec =  5, lBegPos = 113, lEndPos = 121, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 13, szName = "WasteAmount", siType =  2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 14, szName = "WasteDeleted", siType =  2, lPrec =  5, lBegPos = 133, lEndPos = 141, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 15, szName = "WasteAudit", siType =  2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 16, szName = "SDrugHType", siType =  2, lPrec =  5, lBegPos = 153, lEndPos = 161, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 17, szName = "IsContinued", siType =  2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ShortName", siType =  1, lPrec =  15, lBegPos = 173, lEndPos = 189, lMaxLen = 16 }
            };
            // Appointment is now siColId 3, not 2, so APPTKEY points to column 3. The third index
            // keys on column 2 (PtSDrug).
            PTSDRUGH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSDRUGH", siIdxId = 1, szName = "PTSDRUGH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "PTSDRUGH", siIdxId = 2, szName = "PTSDRUGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTSDRUGH", siIdxId = 3, szName = "PTSDRUGH_PTSDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } },
            };
            // The primary index is second of three, giving siPrimaryIdx 1; lRecSize 191 is
            // ShortName's lEndPos 189 plus 2.
            PTSDRUGH_tab = new stHdrOO4Otbl { szTableName = "PTSDRUGH", siNumCol = 18, lRecSize = 191, lBufSize = 286, pColumn = PTSDRUGH_col, siNumIdx =  3, siPrimaryIdx =  1, pIndex = PTSDRUGH_idx };
       }

        
    }
    /// <summary>
    /// Definition of the PTSIG table: three columns, including one 484-wide SIGNATURE column.
    /// </summary>
    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSIG_tab;
        }

        public PTSIG()
        {
            // SIGNATURE spans 10–494 (484 wide), so Denied starts at 496 and the record ends at
            // 504 + 2 = 506.
            PTSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  2, szName = "SIGNATURE", siType = 113, lPrec =  1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId =  3, szName = "Denied", siType =  2, lPrec =  5, lBegPos = 496, lEndPos = 504, lMaxLen =  8 }
            };
            // The second index is unique but has no key fields: siFldsInKey 0, lKeyLen 0 and an
            // empty column array agree with each other. Its name is kept exactly as written.
            PTSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 1, szName = "PTSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 2, szName = "SYS_IL0000035079C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } }
            };
            // siPrimaryIdx 0 because PTSIG_PRIMARY is first in the list; siNumIdx 2 counts the
            // key-less index too.
            PTSIG_tab = new stHdrOO4Otbl { szTableName = "PTSIG", siNumCol = 3, lRecSize = 506, lBufSize = 514, pColumn = PTSIG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTSIG_idx };
        }

    }
    /// <summary>
    /// Definition of the PTSTAGE table: six columns, an Appointment index and a primary index on
    /// PtStage.
    /// </summary>
    public class PTSTAGE
    {
        public List<stHdrOO4Ocol> PTSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
        public stHdrOO4Otbl PTSTAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSTAGE_tab;
        }

        public PTSTAGE()
        {
            // StageCode is 2 wide (30–32), so StageStart begins at 34 and Audit ends at 52, giving
            // lRecSize 54.
            PTSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName = "PtStage", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  2, szName = "Appointment", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  3, szName = "StageSet", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  4, szName = "StageCode", siType = 96, lPrec =  1, lBegPos = 30, lEndPos = 32, lMaxLen =  2 },
                new stHdrOO4Ocol { siColId =  5, szName = "StageStart", siType = 12, lPrec =  1, lBegPos = 34, lEndPos = 42, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  6, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 44, lEndPos = 52, lMaxLen =  8 }
            };
            // The primary index is second, matching siPrimaryIdx 1 below; APPTKEY keys on siColId
            // 2.
            PTSTAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSTAGE", siIdxId = 1, szName = "PTSTAGE_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "PTSTAGE", siIdxId = 2, szName = "PTSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };
            // siNumCol 6 and siNumIdx 2 must stay equal to the list counts if columns or indexes
            // are added.
            PTSTAGE_tab = new stHdrOO4Otbl { szTableName = "PTSTAGE", siNumCol =  6, lRecSize =  54, lBufSize =  74, pColumn = PTSTAGE_col, siNumIdx =  2, siPrimaryIdx =  1, pIndex = PTSTAGE_idx };
        }

    }
    /// <summary>
    /// Definition of the PTSTAGEH table: PTSTAGE's six columns after a leading PtStageH column,
    /// with three indexes.
    /// </summary>
    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSTAGEH_tab;
        }

        public PTSTAGEH()
        {
            // As in PTSDRUGH, the extra first column shifts each PTSTAGE column by one id and 10
            // positions. For example, StageCode moves from 30–32 to 40–42.
            PTSTAGEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtStageH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtStage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "StageSet", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  5, szName = "StageCode", siType = 96, lPrec =  1, lBegPos = 40, lEndPos = 42, lMaxLen =  2 },
                new stHdrOO4Ocol { siColId =  6, szName = "StageStart", siType = 12, lPrec =  1, lBegPos = 44, lEndPos = 52, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId =  7, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen =  8 }
            };
            // APPTKEY uses siColId 3 because Appointment moved down one; PTSTAGEKEY keys on column
            // 2 (PtStage); the primary index is second.
            PTSTAGEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 1, szName = "PTSTAGEH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 2, szName = "PTSTAGEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 3, szName = "PTSTAGEH_PTSTAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
            };
            // lRecSize 64 is Audit's lEndPos 62 plus 2; siPrimaryIdx 1 points at PTSTAGEH_PRIMARY,
            // the second of the three indexes.
            PTSTAGEH_tab = new stHdrOO4Otbl { szTableName = "PTSTAGEH", siNumCol = 7, lRecSize = 64, lBufSize = 90, pColumn = PTSTAGEH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTSTAGEH_idx };
        }

    }
}
