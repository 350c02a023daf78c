/*
 * Builds fixed in-memory definitions of seven tables. Each class holds a column list, an index
 * list and a table header, and the header's pColumn and pIndex are set from those lists. Every
 * constructor fills the columns first, then the indexes, then the header, and GetTableDefn hands
 * back that header. Within a table the byte layout chains: a column ends at lBegPos plus lMaxLen,
 * the next column begins two bytes later, and lRecSize is the last lEndPos plus two. Each index's
 * lKeyLen is the sum of lMaxLen plus two over its key columns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Five columns keyed by CaseType alone through one unique primary index. The other four
    /// columns are each 256 bytes wide.
    /// </summary>
    public class CASEFORM
    {
        /// <summary>
        /// Entries are in siColId order, so siColId is list position plus one. Index siColIdxId
        /// values use these ids: the key lengths below only add up when they are read this way.
        /// </summary>
        public List<stHdrOO4Ocol> CASEFORM_col { get; set; }
        /// <summary>
        /// The header's siNumIdx repeats this list's count, so adding an index here means raising
        /// siNumIdx too.
        /// </summary>
        public List<stHdrOO4Oindex> CASEFORM_idx { get; set; }
        /// <summary>
        /// Set at the end of the constructor, after both lists exist.
        /// </summary>
        public stHdrOO4Otbl CASEFORM_tab { get; set; }

        /// <summary>
        /// Nothing is rebuilt here. It returns whatever CASEFORM_tab holds now, which after
        /// construction is the header that ends the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CASEFORM_tab;
        }

        public CASEFORM()
        {

            // CaseType starts at 0 and ends at 0 + 7 = 7, so TimeOutForm starts at 9 and ends at 9
            // + 256 = 265. For the siType 96 and 1 entries, lMaxLen is lPrec plus one (6 gives 7,
            // 255 gives 256).
            CASEFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96 , lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "TimeOutForm", siType = 1 , lPrec = 255, lBegPos = 9, lEndPos = 265, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "TimeOutQuestion", siType = 1 , lPrec = 255, lBegPos = 267, lEndPos = 523, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "DOSForm", siType = 1 , lPrec = 255, lBegPos = 525, lEndPos = 781, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "DOSQuestion", siType = 1 , lPrec = 255, lBegPos = 783, lEndPos = 1039, lMaxLen = 256 },
            };

            CASEFORM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is CaseType's lMaxLen 7 plus 2.
            CASEFORM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CASEFORM",
                siIdxId = 1,
                szName = "CASEFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // Must follow the two lists, because the initializer reads CASEFORM_col and
            // CASEFORM_idx, which are still null earlier in the constructor. siNumCol 5 matches
            // the column count. lRecSize 1041 is DOSQuestion's lEndPos 1039 plus 2.
            CASEFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEFORM",
                siNumCol = 5,
                lRecSize = 1041,
                lBufSize = 1050,
                pColumn= CASEFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEFORM_idx,
            };



        }
    }

    /// <summary>
    /// Holds CaseType and FormCode pairs, with both columns in a unique primary key so each pair
    /// can occur once.
    /// </summary>
    public class CASEREQFORM
    {
        public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
        public stHdrOO4Otbl CASEREQFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CASEREQFORM_tab;
        }

        public CASEREQFORM()
        {

            // FormCode follows the same chaining: it begins at 7 + 2 = 9 and ends at 9 + 7 = 16.
            CASEREQFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96 , lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96 , lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
            };

            CASEREQFORM_idx = new List<stHdrOO4Oindex>();
            // Key order is CaseType then FormCode, so lKeyLen is (7 + 2) + (7 + 2) = 18. Changing
            // a key column's width means changing this total as well.
            CASEREQFORM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CASEREQFORM",
                siIdxId = 1,
                szName = "CASEREQFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1,2 }
            });

            // lRecSize 18 is FormCode's lEndPos 16 plus 2.
            CASEREQFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEREQFORM",
                siNumCol = 2,
                lRecSize = 18,
                lBufSize = 22,
                pColumn= CASEREQFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEREQFORM_idx,
            };



        }
    }

    /// <summary>
    /// Three columns keyed by CaseType, with the same single-column primary index as CASEFORM.
    /// </summary>
    public class CASETYPE
    {
        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
        public stHdrOO4Otbl CASETYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CASETYPE_tab;
        }

        public CASETYPE()
        {

            // Inactive has lPrec 5 but lMaxLen 8. Every siType 2 column in these tables takes 8
            // bytes whether lPrec is 5 or 10, so lPrec does not set its width.
            CASETYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96 , lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1 , lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2 , lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            };

            CASETYPE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is CaseType's 7 bytes plus 2.
            CASETYPE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CASETYPE",
                siIdxId = 1,
                szName = "CASETYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 52 is Inactive's lEndPos 50 plus 2. lBufSize is a separate, larger value
            // and does not follow from the offsets.
            CASETYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CASETYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn= CASETYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASETYPE_idx,
            };



        }
    }

    /// <summary>
    /// Two 8-byte columns that together form the unique primary key.
    /// </summary>
    public class CCDAPAT
    {
        public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }
        public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }
        public stHdrOO4Otbl CCDAPAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDAPAT_tab;
        }

        public CCDAPAT()
        {

            // Both columns are siType 2: CCDASch spans 0 to 8 and PatientId spans 10 to 18.
            CCDAPAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CCDASch", siType = 2 , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType = 2 , lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            };

            CCDAPAT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 20 is (8 + 2) + (8 + 2). Because the key covers every column, it equals
            // lRecSize.
            CCDAPAT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CCDAPAT",
                siIdxId = 1,
                szName = "CCDAPAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1,2 }
            });

            // lRecSize 20 is PatientId's lEndPos 18 plus 2.
            CCDAPAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDAPAT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn= CCDAPAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CCDAPAT_idx,
            };



        }
    }

    /// <summary>
    /// Twenty-one columns and two indexes, where only the first index has key columns.
    /// </summary>
    public class CCDASCH
    {
        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }
        public stHdrOO4Otbl CCDASCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDASCH_tab;
        }

        public CCDASCH()
        {

            // The siType 12 columns are also 8 bytes wide. SELECTPTQUERY, the one siType 112
            // column, spans 170 to 654 (484 bytes), and every later offset sits behind it.
            // Changing its lMaxLen means recomputing each following lBegPos, lEndPos and lRecSize.
            CCDASCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CCDASch", siType = 2 , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "CCDAType", siType = 2 , lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "SaveToAttach", siType = 2 , lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AtSect", siType = 2 , lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AtTab", siType = 2 , lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "SaveAsFile", siType = 2 , lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "HasDateTimeRange", siType = 2 , lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "FromDate", siType = 12 , lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "FromTime", siType = 2 , lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ToDate", siType = 12 , lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ToTime", siType = 2 , lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "SchStartDate", siType = 12 , lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "SchStartTime", siType = 2 , lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "CanRepeat", siType = 2 , lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "CycleType", siType = 2 , lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "CycleWeekday", siType = 2 , lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "SchEndDate", siType = 12 , lPrec = 1, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "SELECTPTQUERY", siType = 112 , lPrec = 1, lBegPos = 170, lEndPos = 654, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 19, szName = "Audit", siType = 2 , lPrec = 10, lBegPos = 656, lEndPos = 664, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "OracleDir", siType = 1 , lPrec = 255, lBegPos = 666, lEndPos = 922, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 21, szName = "FilePrefix", siType = 1 , lPrec = 255, lBegPos = 924, lEndPos = 1180, lMaxLen = 256 },
            };

            CCDASCH_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is CCDASch's 8 bytes plus 2.
            CCDASCH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CCDASCH",
                siIdxId = 1,
                szName = "CCDASCH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This index has no key: siFldsInKey 0, lKeyLen 0 and an empty siColIdxId, while
            // siUnique is 1. A loop over its key columns runs zero times. Since it is not the
            // primary, siPrimaryIdx stays at 0.
            CCDASCH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CCDASCH",
                siIdxId = 2,
                szName = "SYS_IL0000035092C00018$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {  }
            });

            // siNumIdx 2 counts the keyless index as well. lRecSize 1182 is FilePrefix's lEndPos
            // 1180 plus 2.
            CCDASCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182,
                lBufSize = 1290,
                pColumn= CCDASCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CCDASCH_idx,
            };



        }
    }

    /// <summary>
    /// Eighteen columns keyed by FormCode through one unique primary index.
    /// </summary>
    public class CFORMCD
    {
        public List<stHdrOO4Ocol> CFORMCD_col { get; set; }
        public List<stHdrOO4Oindex> CFORMCD_idx { get; set; }
        public stHdrOO4Otbl CFORMCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CFORMCD_tab;
        }

        public CFORMCD()
        {

            // Description here has siType 96, whereas CASETYPE's Description has siType 1. Both
            // are 31 bytes at offsets 9 to 40. Every column after Description is siType 2 and 8
            // bytes wide.
            CFORMCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "FormCode", siType = 96 , lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96 , lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "FormType", siType = 2 , lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "LaserDrawn", siType = 2 , lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "MultiPage", siType = 2 , lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "CFormCdId", siType = 2 , lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "UseDigitalSig", siType = 2 , lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PrintPtSigDate", siType = 2 , lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "BlockPtSig", siType = 2 , lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "UseApprovalFaculty", siType = 2 , lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "MarkMissingTeeth", siType = 2 , lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PaidAssign", siType = 2 , lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PaidNonAssign", siType = 2 , lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "UseNPI", siType = 2 , lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "UseTreatDrToBill", siType = 2 , lPrec = 5, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Punctuation", siType = 2 , lPrec = 5, lBegPos = 172, lEndPos = 180, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "PrintClaimNo", siType = 2 , lPrec = 5, lBegPos = 182, lEndPos = 190, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "DefaultOrtho", siType = 2 , lPrec = 5, lBegPos = 192, lEndPos = 200, lMaxLen = 8 },
            };

            CFORMCD_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is FormCode's 7 bytes plus 2.
            CFORMCD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CFORMCD",
                siIdxId = 1,
                szName = "CFORMCD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 202 is DefaultOrtho's lEndPos 200 plus 2. siNumCol 18 must be kept in step
            // with the column list.
            CFORMCD_tab = new stHdrOO4Otbl
            {
                szTableName = "CFORMCD",
                siNumCol = 18,
                lRecSize = 202,
                lBufSize = 298,
                pColumn= CFORMCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CFORMCD_idx,
            };



        }
    }

    /// <summary>
    /// Twelve columns and four indexes. Three are non-unique lookups, and the primary is added
    /// last.
    /// </summary>
    public class CHAIR
    {
        public List<stHdrOO4Ocol> CHAIR_col { get; set; }
        public List<stHdrOO4Oindex> CHAIR_idx { get; set; }
        public stHdrOO4Otbl CHAIR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIR_tab;
        }

        public CHAIR()
        {

            // Besides the 8-byte siType 2 columns, the widths are Name 16, Description 64, Import
            // 11 and Location 7 bytes. Each is lPrec plus one.
            CHAIR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Chair", siType = 2 , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96 , lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96 , lPrec = 63, lBegPos = 28, lEndPos = 92, lMaxLen = 64 },
                new stHdrOO4Ocol { siColId = 4, szName = "Clinic", siType = 2 , lPrec = 10, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Row", siType = 2 , lPrec = 5, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Col", siType = 2 , lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Unavailable", siType = 2 , lPrec = 5, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Import", siType = 96 , lPrec = 10, lBegPos = 134, lEndPos = 145, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 9, szName = "Location", siType = 96 , lPrec = 6, lBegPos = 147, lEndPos = 154, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10, szName = "BlockSize", siType = 2 , lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "IsOverflow", siType = 2 , lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "OverflowOrder", siType = 2 , lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
            };

            CHAIR_idx = new List<stHdrOO4Oindex>();
            // Key columns are taken in the order 4, 7, 1, 2: Clinic, Unavailable, Chair, Name.
            // lKeyLen is (8 + 2) + (8 + 2) + (8 + 2) + (16 + 2) = 48. With siUnique 0, duplicate
            // keys are allowed.
            CHAIR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CHAIR",
                siIdxId = 1,
                szName = "CHAIR_CLINIC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 48,
                siColIdxId = new short[] { 4, 7, 1, 2 }
            });
            // lKeyLen 13 is Import's 11 bytes plus 2.
            CHAIR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CHAIR",
                siIdxId = 2,
                szName = "CHAIR_IMPORT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 8 }
            });
            // lKeyLen 18 is Name's 16 bytes plus 2.
            CHAIR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CHAIR",
                siIdxId = 3,
                szName = "CHAIR_NAME",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 2 }
            });
            // The only unique index, on Chair alone, with lKeyLen 10 from 8 + 2.
            CHAIR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CHAIR",
                siIdxId = 4,
                szName = "CHAIR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // siPrimaryIdx 3 is CHAIR_PRIMARY's position in CHAIR_idx, which is one less than its
            // siIdxId 4. Reordering the Add calls means updating it. lRecSize 186 is
            // OverflowOrder's lEndPos 184 plus 2.
            CHAIR_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIR",
                siNumCol = 12,
                lRecSize = 186,
                lBufSize = 234,
                pColumn= CHAIR_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = CHAIR_idx,
            };



        }
    }


}
