/*
 * Builds fixed, in-memory descriptions of six tables (ELMAH$ERROR, EMAILCD, EMAILSET, EMPHIS,
 * EMPLOYER, EOBADJ) from the shared column, index and table header types. Every class follows one
 * pattern: its constructor fills a column list, then an index list, then a table header whose
 * pColumn and pIndex point at those two lists, and GetTableDefn returns that header. No database
 * is read here; all values are constants, so every instance of a class carries the same
 * definition. Column offsets, record sizes and key lengths are tied together by arithmetic, so
 * changing one column means recomputing every value after it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
 
namespace DbUpgradeUtils.dbCheck712
{
 
    /// <summary>
    /// Describes table ELMAH$ERROR; the class and member names drop the dollar sign, which appears
    /// only in the szTableName and index name strings.
    /// </summary>
    public class ELMAH_ERROR
    {
        /// <summary>
        /// Column descriptors in siColId order; index entries refer to columns by these 1-based
        /// ids, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
        /// <summary>
        /// Index descriptors; the header's siPrimaryIdx is a 0-based position in this list, so
        /// reordering the entries means changing siPrimaryIdx too.
        /// </summary>
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }
        /// <summary>
        /// Returns whatever ELMAH_ERROR_tab holds now, which is the constructor's header unless a
        /// caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ELMAH_ERROR_tab;
        }
 
        public ELMAH_ERROR()
        {
            // Each slot runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the next column
            // starts two bytes after the previous lEndPos. T_BA text takes lPrec + 1 bytes, and
            // T_I4 and T_DATE take 8. For example, ERRORID spans 0..65, so APPLICATION starts at
            // 67 and ends at 67 + 121 = 188.
            ELMAH_ERROR_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId = 1, szName="ERRORID", siType=(short)eHdrOO4Otype.T_BA, lPrec=64, lBegPos=0, lEndPos=65, lMaxLen=65 },
                new stHdrOO4Ocol() {siColId = 2, szName="APPLICATION", siType=(short)eHdrOO4Otype.T_BA, lPrec=120, lBegPos=67, lEndPos=188, lMaxLen=121 },
                new stHdrOO4Ocol() {siColId = 3, szName="HOST", siType=(short)eHdrOO4Otype.T_BA, lPrec=60, lBegPos=190, lEndPos=251, lMaxLen=61 },
                new stHdrOO4Ocol() {siColId = 4, szName="TYPE", siType=(short)eHdrOO4Otype.T_BA, lPrec=200, lBegPos=253, lEndPos=454, lMaxLen=201 },
                new stHdrOO4Ocol() {siColId = 5, szName="SOURCE", siType=(short)eHdrOO4Otype.T_BA, lPrec=120, lBegPos=456, lEndPos=577, lMaxLen=121 },
                new stHdrOO4Ocol() {siColId = 6, szName="MESSAGE", siType=(short)eHdrOO4Otype.T_BA, lPrec=1000, lBegPos=579, lEndPos=1580, lMaxLen=1001 },
                new stHdrOO4Ocol() {siColId = 7, szName="USERNAME", siType=(short)eHdrOO4Otype.T_BA, lPrec=100, lBegPos=1582, lEndPos=1683, lMaxLen=101 },
                new stHdrOO4Ocol() {siColId = 8, szName="STATUSCODE", siType=(short)eHdrOO4Otype.T_I4, lPrec=0, lBegPos=1685, lEndPos=1693, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 9, szName="TIMEUTC", siType=(short)eHdrOO4Otype.T_DATE, lPrec=1, lBegPos=1695, lEndPos=1703, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 10, szName="SEQUENCENUMBER", siType=(short)eHdrOO4Otype.T_I4, lPrec=0, lBegPos=1705, lEndPos=1713, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 11, szName="ALLXML", siType=(short)eHdrOO4Otype.T_BA, lPrec=4000, lBegPos=1715, lEndPos=5716, lMaxLen=4001 } 
            };
            // The index list is built locally and assigned to ELMAH_ERROR_idx only after both
            // entries are added.
            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // Primary key on ERRORID (column id 1); lKeyLen 67 is that column's 65-byte slot plus
            // 2.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "ELMAH$ERROR",
                siIdxId = 1,
                szName = "ELMAH$ERROR_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 67,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique index declared with three key fields; lKeyLen 123 equals APPLICATION's
            // 121-byte slot plus 2.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "ELMAH$ERROR",
                siIdxId = 2,
                szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 123,
                siColIdxId = new short[] { 2, 0, 0 }
            });
            ELMAH_ERROR_idx = indices;
            
            // lRecSize 5718 is ALLXML's lEndPos 5716 plus 2, and siNumCol and siNumIdx match the
            // list counts 11 and 2. siPrimaryIdx 0 points at ELMAH$ERROR_PK, the first index
            // added. The header keeps references to the two lists, so it has to be built after the
            // properties are assigned. Assigning a new list to ELMAH_ERROR_col later would leave
            // pColumn on the old one.
            ELMAH_ERROR_tab = new stHdrOO4Otbl
            {
                szTableName = "ELMAH$ERROR",
                siNumCol = 11,
                lRecSize = 5718,
                lBufSize = 5782,
                pColumn = ELMAH_ERROR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ELMAH_ERROR_idx
            }; 
            
            }
    }	

    /// <summary>
    /// Describes table EMAILCD with the same layout rules. Its text columns are T_FN or T_C, each
    /// taking lPrec + 1 bytes, while the T_MV column BODY has a fixed 484-byte slot that does not
    /// follow from its lPrec of 1.
    /// </summary>
    public class EMAILCD
    {
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        public stHdrOO4Otbl EMAILCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILCD_tab;
        }
 
        public EMAILCD()
        {
            // Offsets chain the same way: EMailCd ends at 0 + 7 = 7, so Description begins at 9.
            // BODY runs from 443 to 443 + 484 = 927, and AddNoteCode begins at 929.
            EMAILCD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId = 1, szName="EMailCd", siType=(short)eHdrOO4Otype.T_FN, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol() {siColId = 2, szName="Description", siType=(short)eHdrOO4Otype.T_C, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51 },
                new stHdrOO4Ocol() {siColId = 3, szName="Type", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 4, szName="Priority", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 5, szName="Subject", siType=(short)eHdrOO4Otype.T_C, lPrec=100, lBegPos=82, lEndPos=183, lMaxLen=101 },
                new stHdrOO4Ocol() {siColId = 6, szName="FileName", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=185, lEndPos=441, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 7, szName="BODY", siType=(short)eHdrOO4Otype.T_MV, lPrec=1, lBegPos=443, lEndPos=927, lMaxLen=484 },
                new stHdrOO4Ocol() {siColId = 8, szName="AddNoteCode", siType=(short)eHdrOO4Otype.T_FN, lPrec=6, lBegPos=929, lEndPos=936, lMaxLen=7 },
                new stHdrOO4Ocol() {siColId = 9, szName="TemplateType", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=938, lEndPos=946, lMaxLen=8 } 
            };
            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // Primary key on EMailCd; lKeyLen 9 is its 7-byte slot plus 2.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EMAILCD",
                siIdxId = 1,
                szName = "EMAILCD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            EMAILCD_idx = indices;
            
            // lRecSize 948 is TemplateType's lEndPos 946 plus 2. The only index is the primary
            // one, so siPrimaryIdx is 0.
            EMAILCD_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILCD",
                siNumCol = 9,
                lRecSize = 948,
                lBufSize = 978,
                pColumn = EMAILCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILCD_idx
            }; 
            
            }
    }	

    /// <summary>
    /// Describes table EMAILSET. Ten of its twelve columns are T_C text with lPrec 255 or 100, and
    /// SmtpPort and UseSSL are T_I4.
    /// </summary>
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILSET_tab;
        }
 
        public EMAILSET()
        {
            // Each 255-character column takes 256 bytes, so FromAddress covers 0..256 and FromName
            // starts at 258. SmtpPort and UseSSL still get 8-byte slots whatever their lPrec (10
            // and 5), and SmtpPass with lPrec 100 takes 101.
            EMAILSET_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId = 1, szName="FromAddress", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 2, szName="FromName", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 3, szName="SmtpServerURL", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 4, szName="SmtpPort", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=774, lEndPos=782, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 5, szName="UseSSL", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=784, lEndPos=792, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 6, szName="SmtpUser", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=794, lEndPos=1050, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 7, szName="SmtpPass", siType=(short)eHdrOO4Otype.T_C, lPrec=100, lBegPos=1052, lEndPos=1153, lMaxLen=101 },
                new stHdrOO4Ocol() {siColId = 8, szName="ClientID", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=1155, lEndPos=1411, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 9, szName="ClientSecret", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=1413, lEndPos=1669, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 10, szName="TenantID", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=1671, lEndPos=1927, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 11, szName="Scope", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=1929, lEndPos=2185, lMaxLen=256 },
                new stHdrOO4Ocol() {siColId = 12, szName="WebServiceURL", siType=(short)eHdrOO4Otype.T_C, lPrec=255, lBegPos=2187, lEndPos=2443, lMaxLen=256 } 
            };
            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // Primary key on FromAddress (column id 1); lKeyLen 258 is its 256-byte slot plus 2.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EMAILSET",
                siIdxId = 1,
                szName = "EMAILSET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }
            });
            EMAILSET_idx = indices;
            
            // lRecSize 2445 is WebServiceURL's lEndPos 2443 plus 2; siPrimaryIdx 0 is the single
            // index.
            EMAILSET_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILSET",
                siNumCol = 12,
                lRecSize = 2445,
                lBufSize = 2474,
                pColumn = EMAILSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILSET_idx
            }; 
            
            }
    }	

    /// <summary>
    /// Describes table EMPHIS. From Employer onward its columns match EMPLOYER's in name, type and
    /// size, with an extra Id column first, so each later offset is EMPLOYER's plus 10.
    /// </summary>
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPHIS_tab;
        }
 
        public EMPHIS()
        {
            // Id and Employer are 8-byte T_I4 slots at 0..8 and 10..18. The 4000-character Note
            // takes 4001 bytes, 220..4221, which accounts for most of the record.
            EMPHIS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId = 1, szName="Id", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 2, szName="Employer", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 3, szName="Name", siType=(short)eHdrOO4Otype.T_FN, lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51 },
                new stHdrOO4Ocol() {siColId = 4, szName="Address1", siType=(short)eHdrOO4Otype.T_FN, lPrec=30, lBegPos=73, lEndPos=104, lMaxLen=31 },
                new stHdrOO4Ocol() {siColId = 5, szName="Address2", siType=(short)eHdrOO4Otype.T_FN, lPrec=30, lBegPos=106, lEndPos=137, lMaxLen=31 },
                new stHdrOO4Ocol() {siColId = 6, szName="City", siType=(short)eHdrOO4Otype.T_FN, lPrec=24, lBegPos=139, lEndPos=164, lMaxLen=25 },
                new stHdrOO4Ocol() {siColId = 7, szName="Province", siType=(short)eHdrOO4Otype.T_FN, lPrec=6, lBegPos=166, lEndPos=173, lMaxLen=7 },
                new stHdrOO4Ocol() {siColId = 8, szName="Postal", siType=(short)eHdrOO4Otype.T_FN, lPrec=15, lBegPos=175, lEndPos=191, lMaxLen=16 },
                new stHdrOO4Ocol() {siColId = 9, szName="Area", siType=(short)eHdrOO4Otype.T_FN, lPrec=4, lBegPos=193, lEndPos=198, lMaxLen=5 },
                new stHdrOO4Ocol() {siColId = 10, szName="Telephone", siType=(short)eHdrOO4Otype.T_FN, lPrec=8, lBegPos=200, lEndPos=209, lMaxLen=9 },
                new stHdrOO4Ocol() {siColId = 11, szName="Ext", siType=(short)eHdrOO4Otype.T_C, lPrec=6, lBegPos=211, lEndPos=218, lMaxLen=7 },
                new stHdrOO4Ocol() {siColId = 12, szName="Note", siType=(short)eHdrOO4Otype.T_C, lPrec=4000, lBegPos=220, lEndPos=4221, lMaxLen=4001 },
                new stHdrOO4Ocol() {siColId = 13, szName="AddressOther", siType=(short)eHdrOO4Otype.T_FN, lPrec=15, lBegPos=4223, lEndPos=4239, lMaxLen=16 },
                new stHdrOO4Ocol() {siColId = 14, szName="Deleted", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=4241, lEndPos=4249, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 15, szName="Audit", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=4251, lEndPos=4259, lMaxLen=8 } 
            };
            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // Non-unique index on Employer (column id 2). It is added first, so it sits at list
            // position 0.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EMPHIS",
                siIdxId = 1,
                szName = "EMPHIS_EMPLOYER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Primary key on Id (column id 1); lKeyLen 10 is the 8-byte integer slot plus 2, the
            // same as the Employer index above.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EMPHIS",
                siIdxId = 2,
                szName = "EMPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EMPHIS_idx = indices;
            
            // siPrimaryIdx is 1 because EMPHIS_PRIMARY was added second. lRecSize 4261 is Audit's
            // lEndPos 4259 plus 2.
            EMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPHIS",
                siNumCol = 15,
                lRecSize = 4261,
                lBufSize = 4298,
                pColumn = EMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPHIS_idx
            }; 
            
            }
    }	

    /// <summary>
    /// Describes table EMPLOYER: fourteen columns keyed by an integer Employer id, plus a
    /// non-unique index on Name.
    /// </summary>
    public class EMPLOYER
    {
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPLOYER_tab;
        }
 
        public EMPLOYER()
        {
            // The offset chain starts with Employer at 0..8. Name's 51-byte T_FN slot begins at 10
            // and ends at 10 + 51 = 61, so Address1 starts at 63.
            EMPLOYER_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId = 1, szName="Employer", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 2, szName="Name", siType=(short)eHdrOO4Otype.T_FN, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51 },
                new stHdrOO4Ocol() {siColId = 3, szName="Address1", siType=(short)eHdrOO4Otype.T_FN, lPrec=30, lBegPos=63, lEndPos=94, lMaxLen=31 },
                new stHdrOO4Ocol() {siColId = 4, szName="Address2", siType=(short)eHdrOO4Otype.T_FN, lPrec=30, lBegPos=96, lEndPos=127, lMaxLen=31 },
                new stHdrOO4Ocol() {siColId = 5, szName="City", siType=(short)eHdrOO4Otype.T_FN, lPrec=24, lBegPos=129, lEndPos=154, lMaxLen=25 },
                new stHdrOO4Ocol() {siColId = 6, szName="Province", siType=(short)eHdrOO4Otype.T_FN, lPrec=6, lBegPos=156, lEndPos=163, lMaxLen=7 },
                new stHdrOO4Ocol() {siColId = 7, szName="Postal", siType=(short)eHdrOO4Otype.T_FN, lPrec=15, lBegPos=165, lEndPos=181, lMaxLen=16 },
                new stHdrOO4Ocol() {siColId = 8, szName="Area", siType=(short)eHdrOO4Otype.T_FN, lPrec=4, lBegPos=183, lEndPos=188, lMaxLen=5 },
                new stHdrOO4Ocol() {siColId = 9, szName="Telephone", siType=(short)eHdrOO4Otype.T_FN, lPrec=8, lBegPos=190, lEndPos=199, lMaxLen=9 },
                new stHdrOO4Ocol() {siColId = 10, szName="Ext", siType=(short)eHdrOO4Otype.T_C, lPrec=6, lBegPos=201, lEndPos=208, lMaxLen=7 },
                new stHdrOO4Ocol() {siColId = 11, szName="Note", siType=(short)eHdrOO4Otype.T_C, lPrec=4000, lBegPos=210, lEndPos=4211, lMaxLen=4001 },
                new stHdrOO4Ocol() {siColId = 12, szName="AddressOther", siType=(short)eHdrOO4Otype.T_FN, lPrec=15, lBegPos=4213, lEndPos=4229, lMaxLen=16 },
                new stHdrOO4Ocol() {siColId = 13, szName="Deleted", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=4231, lEndPos=4239, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 14, szName="Audit", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=4241, lEndPos=4249, lMaxLen=8 } 
            };
            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // Non-unique index on Name (column id 2); lKeyLen 53 is Name's 51-byte slot plus 2.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EMPLOYER",
                siIdxId = 1,
                szName = "EMPLOYER_NAMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 53,
                siColIdxId = new short[] { 2 }
            });
            // Primary key on Employer (column id 1), added second, so it sits at list position 1.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EMPLOYER",
                siIdxId = 2,
                szName = "EMPLOYER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EMPLOYER_idx = indices;
            
            // siPrimaryIdx 1 matches EMPLOYER_PRIMARY's position. lRecSize 4251 is Audit's lEndPos
            // 4249 plus 2.
            EMPLOYER_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPLOYER",
                siNumCol = 14,
                lRecSize = 4251,
                lBufSize = 4282,
                pColumn = EMPLOYER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPLOYER_idx
            }; 
            
            }
    }	


    /// <summary>
    /// Describes table EOBADJ: seven columns with a primary key on EOBAdj and a non-unique index on
    /// EOBTSet.
    /// </summary>
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBADJ_tab;
        }

        public EOBADJ()
        {
            // Date (T_DATE) takes an 8-byte slot like the T_I4 columns. AdjReason is T_FN with
            // lPrec 2, so it takes 3 bytes at 30..33. Amount has lPrec 0 but still gets 8 bytes,
            // 35..43.
            EOBADJ_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId = 1, szName="EOBAdj", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 2, szName="EOBTSet", siType=(short)eHdrOO4Otype.T_I4, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 3, szName="Date", siType=(short)eHdrOO4Otype.T_DATE, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 4, szName="AdjReason", siType=(short)eHdrOO4Otype.T_FN, lPrec=2, lBegPos=30, lEndPos=33, lMaxLen=3 },
                new stHdrOO4Ocol() {siColId = 5, szName="Amount", siType=(short)eHdrOO4Otype.T_I4, lPrec=0, lBegPos=35, lEndPos=43, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 6, szName="AdjStatus", siType=(short)eHdrOO4Otype.T_I4, lPrec=5, lBegPos=45, lEndPos=53, lMaxLen=8 },
                new stHdrOO4Ocol() {siColId = 7, szName="ReferenceId", siType=(short)eHdrOO4Otype.T_C, lPrec=100, lBegPos=55, lEndPos=156, lMaxLen=101 } 
            };
            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // Index on EOBTSet (column id 2) with lKeyLen 10, that is 8 + 2. It is added first, so
            // it sits at position 0.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBADJ",
                siIdxId = 1,
                szName = "EOBADJ_EOBTSET",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Primary key on EOBAdj (column id 1), at list position 1.
            indices.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBADJ",
                siIdxId = 2,
                szName = "EOBADJ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EOBADJ_idx = indices;

            // lRecSize 158 is ReferenceId's lEndPos 156 plus 2. siPrimaryIdx 1 is EOBADJ_PRIMARY's
            // position in EOBADJ_idx.
            EOBADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBADJ",
                siNumCol = 7,
                lRecSize = 158,
                lBufSize = 186,
                pColumn = EOBADJ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EOBADJ_idx
            };

        }
    }
}
