/*
 * Describes eight database tables as in-memory schema definitions. Each constructor builds a list
 * of column descriptors, then a list of index descriptors, then a table header that ties them
 * together, and GetTableDefn hands that header to callers. The header must come last because it
 * takes both finished lists as its pColumn and pIndex values. Every table here packs its columns
 * by one rule: lEndPos is lBegPos plus lMaxLen, the next column starts two bytes after that end,
 * and lRecSize is the last lEndPos plus two. Index key lengths and primary-index positions also
 * follow fixed rules, which are traced at each table.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using stHDR = DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;
using stCD = DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using System.Linq.Expressions;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Schema for DRUGREAC, one of three tables here with more than one index. Its primary index is
    /// not first in the list, so siPrimaryIdx must point past the secondary index.
    /// </summary>
    public class DRUGREAC {
        /// <summary>
        /// Column descriptors in siColId order starting at 1. Indexes refer to columns by these
        /// siColId values, not by list position, so siColIdxId { 2 } means Drug, which sits at list
        /// position 1.
        /// </summary>
        public List<stCD> DRUGREAC_col { get; set; }
        /// <summary>
        /// Index descriptors. Their list order sets the meaning of siPrimaryIdx in the header, so
        /// reordering them means updating that value.
        /// </summary>
        public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
        /// <summary>
        /// Header that GetTableDefn returns. It holds whatever is assigned here, and the
        /// constructor sets it last.
        /// </summary>
        public stHDR DRUGREAC_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DRUGREAC_tab; }

        /// <summary>
        /// Fills the properties in a fixed order: column list, then index list, then header. Each
        /// new instance builds its own lists.
        /// </summary>
        public DRUGREAC()
        {
            // Worked layout: DrugReac spans 0 to 8 (8 bytes), Drug starts at 8+2=10 and ends at
            // 10+11=21, and so on up to MedAlert ending at 4087. In every table here, type-2 and
            // type-12 columns take 8 bytes, while type-1 and type-96 columns take lPrec+1, so
            // Description's lPrec of 4000 gives 4001.
            DRUGREAC_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "DrugReac", 	siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8	},
				new stCD { siColId = 2, 	szName = "Drug", 	siType = 96,	lPrec = 10,	lBegPos = 10,	lEndPos = 21,	lMaxLen = 11	},
				new stCD { siColId = 3, 	szName = "ReactType", 	siType = 2,	lPrec = 5,	lBegPos = 23,	lEndPos = 31,	lMaxLen = 8	},
				new stCD { siColId = 4, 	szName = "ReactDrug", 	siType = 96,	lPrec = 10,	lBegPos = 33,	lEndPos = 44,	lMaxLen = 11	},
				new stCD { siColId = 5, 	szName = "ReactAlert", 	siType = 96,	lPrec = 7,	lBegPos = 46,	lEndPos = 54,	lMaxLen = 8	},
				new stCD { siColId = 6, 	szName = "Severity", 	siType = 2,	lPrec = 5,	lBegPos = 56,	lEndPos = 64,	lMaxLen = 8	},
				new stCD { siColId = 7, 	szName = "Description", 	siType = 1,	lPrec = 4000,	lBegPos = 66,	lEndPos = 4067,	lMaxLen = 4001	},
				new stCD { siColId = 8, 	szName = "AlertType", 	siType = 2,	lPrec = 5,	lBegPos = 4069,	lEndPos = 4077,	lMaxLen = 8	},
				new stCD { siColId = 9, 	szName = "MedAlert", 	siType = 2,	lPrec = 10,	lBegPos = 4079,	lEndPos = 4087,	lMaxLen = 8	},
			};
            DRUGREAC_idx = new List<stHdrOO4Oindex>();
                         // Key length is the sum of lMaxLen+2 over the key's columns.
                         // DRUGREAC_DRUG keys on column 2 (Drug, lMaxLen 11), which gives 11+2=13.
                         DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 1, 	szName = "DRUGREAC_DRUG", 	siPrimary = 0,	siUnique = 0,	siFldsInKey = 1,	lKeyLen = 13,	siColIdxId = new short[] { 2 } });
 			// The primary index is second in the list, at zero-based position 1, which is the
 			// siPrimaryIdx value set in the header below. Its key is DrugReac: 8+2=10.
 			DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 2, 	szName = "DRUGREAC_PRIMARY", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 1,	lKeyLen = 10,	siColIdxId = new short[] { 1 } });
 			DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 3, 	szName = "DRUGREAC_REACTALERT", 	siPrimary = 0,	siUnique = 0,	siFldsInKey = 1,	lKeyLen = 10,	siColIdxId = new short[] { 5 } });
 			DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 4, 	szName = "DRUGREAC_REACTDRUG", 	siPrimary = 0,	siUnique = 0,	siFldsInKey = 1,	lKeyLen = 13,	siColIdxId = new short[] { 4 } });
 
            // siNumCol and siNumIdx repeat the list counts (9 and 4) and must change with them.
            // lRecSize 4089 is MedAlert's end of 4087 plus 2. lBufSize is set on its own and is
            // not checked against the other values here.
            DRUGREAC_tab = new stHDR{ 
                szTableName = "DRUGREAC", 
                siNumCol = 9, 
                lRecSize = 4089, 
                lBufSize = 4114, 
                pColumn = DRUGREAC_col, 
                siNumIdx = 4,                 siPrimaryIdx = 1,                pIndex = DRUGREAC_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DRUGROUTECODE: five type-1 columns with lPrec 250 each, and a single primary
    /// index.
    /// </summary>
    public class DRUGROUTECODE {
        public List<stCD> DRUGROUTECODE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGROUTECODE_idx { get; set; }
        public stHDR DRUGROUTECODE_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DRUGROUTECODE_tab; }

        public DRUGROUTECODE()
        {
            // Each column is 251 bytes (lPrec 250 plus 1), so the start positions step by
            // 251+2=253: 0, 253, 506, 759, 1012. The last column ends at 1012+251=1263.
            DRUGROUTECODE_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "RxNorm", 	siType = 1,	lPrec = 250,	lBegPos = 0,	lEndPos = 251,	lMaxLen = 251	},
				new stCD { siColId = 2, 	szName = "Code", 	siType = 1,	lPrec = 250,	lBegPos = 253,	lEndPos = 504,	lMaxLen = 251	},
				new stCD { siColId = 3, 	szName = "DisplayName", 	siType = 1,	lPrec = 250,	lBegPos = 506,	lEndPos = 757,	lMaxLen = 251	},
				new stCD { siColId = 4, 	szName = "SystemCode", 	siType = 1,	lPrec = 250,	lBegPos = 759,	lEndPos = 1010,	lMaxLen = 251	},
				new stCD { siColId = 5, 	szName = "CodeSystemName", 	siType = 1,	lPrec = 250,	lBegPos = 1012,	lEndPos = 1263,	lMaxLen = 251	},
			};
            DRUGROUTECODE_idx = new List<stHdrOO4Oindex>();
                         // Primary key on RxNorm alone, so lKeyLen is 251+2=253. As the only index
                         // it sits at position 0, which is why siPrimaryIdx is 0.
                         DRUGROUTECODE_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGROUTECODE", siIdxId = 1, 	szName = "DRUGROUTECODE_PK_CT", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 1,	lKeyLen = 253,	siColIdxId = new short[] { 1 } });
 
            // lRecSize 1265 is the last end of 1263 plus 2. siNumCol 5 and siNumIdx 1 mirror the
            // list sizes.
            DRUGROUTECODE_tab = new stHDR{ 
                szTableName = "DRUGROUTECODE", 
                siNumCol = 5, 
                lRecSize = 1265, 
                lBufSize = 1278, 
                pColumn = DRUGROUTECODE_col, 
                siNumIdx = 1,                 siPrimaryIdx = 0,                pIndex = DRUGROUTECODE_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DSETTING: three columns and a two-column primary key.
    /// </summary>
    public class DSETTING {
        public List<stCD> DSETTING_col { get; set; }
        public List<stHdrOO4Oindex> DSETTING_idx { get; set; }
        public stHDR DSETTING_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DSETTING_tab; }

        public DSETTING()
        {
            // Key has lPrec 255 and Value has lPrec 4000, and each is stored as lPrec+1 bytes.
            // Value therefore starts at 266+2=268 and ends at 268+4001=4269.
            DSETTING_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "User", 	siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8	},
				new stCD { siColId = 2, 	szName = "Key", 	siType = 1,	lPrec = 255,	lBegPos = 10,	lEndPos = 266,	lMaxLen = 256	},
				new stCD { siColId = 3, 	szName = "Value", 	siType = 1,	lPrec = 4000,	lBegPos = 268,	lEndPos = 4269,	lMaxLen = 4001	},
			};
            DSETTING_idx = new List<stHdrOO4Oindex>();
                         // Composite key on User, then Key, giving lKeyLen (8+2)+(256+2)=268.
                         // siFldsInKey must equal the length of siColIdxId.
                         DSETTING_idx.Add(new stHdrOO4Oindex { szTableName = "DSETTING", siIdxId = 1, 	szName = "DSETTING_PK", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 2,	lKeyLen = 268,	siColIdxId = new short[] { 1, 2 } });
 
            // lRecSize 4271 is 4269+2. Here lBufSize exceeds lRecSize by only 3, against 25 for
            // DRUGREAC, so no fixed margin can be assumed when adding a table.
            DSETTING_tab = new stHDR{ 
                szTableName = "DSETTING", 
                siNumCol = 3, 
                lRecSize = 4271, 
                lBufSize = 4274, 
                pColumn = DSETTING_col, 
                siNumIdx = 1,                 siPrimaryIdx = 0,                pIndex = DSETTING_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DTACCESS: five 8-byte type-2 columns, four of which form the primary key.
    /// </summary>
    public class DTACCESS {
        public List<stCD> DTACCESS_col { get; set; }
        public List<stHdrOO4Oindex> DTACCESS_idx { get; set; }
        public stHDR DTACCESS_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DTACCESS_tab; }

        public DTACCESS()
        {
            // All columns are 8 bytes with 2-byte gaps, so each starts 10 after the previous one:
            // 0, 10, 20, 30, 40. The last ends at 48.
            DTACCESS_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "DTType", 	siType = 2,	lPrec = 5,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8	},
				new stCD { siColId = 2, 	szName = "DocTempl", 	siType = 2,	lPrec = 10,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8	},
				new stCD { siColId = 3, 	szName = "SLevel", 	siType = 2,	lPrec = 10,	lBegPos = 20,	lEndPos = 28,	lMaxLen = 8	},
				new stCD { siColId = 4, 	szName = "UserId", 	siType = 2,	lPrec = 10,	lBegPos = 30,	lEndPos = 38,	lMaxLen = 8	},
				new stCD { siColId = 5, 	szName = "Access", 	siType = 2,	lPrec = 5,	lBegPos = 40,	lEndPos = 48,	lMaxLen = 8	},
			};
            DTACCESS_idx = new List<stHdrOO4Oindex>();
                         // The key covers columns 1 to 4 and leaves Access out. lKeyLen is 4 ×
                         // (8+2) = 40.
                         DTACCESS_idx.Add(new stHdrOO4Oindex { szTableName = "DTACCESS", siIdxId = 1, 	szName = "DTACCESS_PRIMARY", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 4,	lKeyLen = 40,	siColIdxId = new short[] { 1, 2, 3, 4 } });
 
            // lRecSize 50 is Access's end of 48 plus 2.
            DTACCESS_tab = new stHDR{ 
                szTableName = "DTACCESS", 
                siNumCol = 5, 
                lRecSize = 50, 
                lBufSize = 74, 
                pColumn = DTACCESS_col, 
                siNumIdx = 1,                 siPrimaryIdx = 0,                pIndex = DTACCESS_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DTEMPLAT: two type-96 columns of lPrec 6 on either side of an 8-byte Year.
    /// </summary>
    public class DTEMPLAT {
        public List<stCD> DTEMPLAT_col { get; set; }
        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
        public stHDR DTEMPLAT_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DTEMPLAT_tab; }

        public DTEMPLAT()
        {
            // Discipline and Template take 7 bytes each (lPrec 6 plus 1). So Year starts at 7+2=9,
            // Template at 17+2=19, and Template ends at 26.
            DTEMPLAT_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "Discipline", 	siType = 96,	lPrec = 6,	lBegPos = 0,	lEndPos = 7,	lMaxLen = 7	},
				new stCD { siColId = 2, 	szName = "Year", 	siType = 2,	lPrec = 10,	lBegPos = 9,	lEndPos = 17,	lMaxLen = 8	},
				new stCD { siColId = 3, 	szName = "Template", 	siType = 96,	lPrec = 6,	lBegPos = 19,	lEndPos = 26,	lMaxLen = 7	},
			};
            DTEMPLAT_idx = new List<stHdrOO4Oindex>();
                         // Key on Discipline and Year gives lKeyLen (7+2)+(8+2)=19.
                         DTEMPLAT_idx.Add(new stHdrOO4Oindex { szTableName = "DTEMPLAT", siIdxId = 1, 	szName = "DTEMPLAT_PRIMARY", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 2,	lKeyLen = 19,	siColIdxId = new short[] { 1, 2 } });
 
            // lRecSize 28 is 26+2.
            DTEMPLAT_tab = new stHDR{ 
                szTableName = "DTEMPLAT", 
                siNumCol = 3, 
                lRecSize = 28, 
                lBufSize = 38, 
                pColumn = DTEMPLAT_col, 
                siNumIdx = 1,                 siPrimaryIdx = 0,                pIndex = DTEMPLAT_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DTMPLHIS: fifteen columns, the most of any table here, and two indexes.
    /// </summary>
    public class DTMPLHIS {
        public List<stCD> DTMPLHIS_col { get; set; }
        public List<stHdrOO4Oindex> DTMPLHIS_idx { get; set; }
        public stHDR DTMPLHIS_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DTMPLHIS_tab; }

        public DTMPLHIS()
        {
            // TEMPLATE is the only type-113 column. Its 484-byte width does not follow lPrec
            // (which is 1), so it fits none of the per-type width rules. It spans 163 to 647, and
            // AddToContact then starts at 649.
            DTMPLHIS_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "DTmplHis", 	siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8	},
				new stCD { siColId = 2, 	szName = "HistoryType", 	siType = 2,	lPrec = 5,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8	},
				new stCD { siColId = 3, 	szName = "DocTempl", 	siType = 2,	lPrec = 10,	lBegPos = 20,	lEndPos = 28,	lMaxLen = 8	},
				new stCD { siColId = 4, 	szName = "Name", 	siType = 96,	lPrec = 50,	lBegPos = 30,	lEndPos = 81,	lMaxLen = 51	},
				new stCD { siColId = 5, 	szName = "ReportId", 	siType = 2,	lPrec = 10,	lBegPos = 83,	lEndPos = 91,	lMaxLen = 8	},
				new stCD { siColId = 6, 	szName = "CustomId", 	siType = 2,	lPrec = 10,	lBegPos = 93,	lEndPos = 101,	lMaxLen = 8	},
				new stCD { siColId = 7, 	szName = "User", 	siType = 2,	lPrec = 10,	lBegPos = 103,	lEndPos = 111,	lMaxLen = 8	},
				new stCD { siColId = 8, 	szName = "Date", 	siType = 12,	lPrec = 1,	lBegPos = 113,	lEndPos = 121,	lMaxLen = 8	},
				new stCD { siColId = 9, 	szName = "StationId", 	siType = 2,	lPrec = 10,	lBegPos = 123,	lEndPos = 131,	lMaxLen = 8	},
				new stCD { siColId = 10, 	szName = "Type", 	siType = 2,	lPrec = 5,	lBegPos = 133,	lEndPos = 141,	lMaxLen = 8	},
				new stCD { siColId = 11, 	szName = "ReqAudit", 	siType = 2,	lPrec = 5,	lBegPos = 143,	lEndPos = 151,	lMaxLen = 8	},
				new stCD { siColId = 12, 	szName = "Deleted", 	siType = 2,	lPrec = 5,	lBegPos = 153,	lEndPos = 161,	lMaxLen = 8	},
				new stCD { siColId = 13, 	szName = "TEMPLATE", 	siType = 113,	lPrec = 1,	lBegPos = 163,	lEndPos = 647,	lMaxLen = 484	},
				new stCD { siColId = 14, 	szName = "AddToContact", 	siType = 2,	lPrec = 5,	lBegPos = 649,	lEndPos = 657,	lMaxLen = 8	},
				new stCD { siColId = 15, 	szName = "AtTab", 	siType = 2,	lPrec = 10,	lBegPos = 659,	lEndPos = 667,	lMaxLen = 8	},
			};
            DTMPLHIS_idx = new List<stHdrOO4Oindex>();
                         // The secondary index on DocTempl, column 3, comes first in the list. Its
                         // lKeyLen is 8+2=10.
                         DTMPLHIS_idx.Add(new stHdrOO4Oindex { szTableName = "DTMPLHIS", siIdxId = 1, 	szName = "DTMPLHIS_DOCTEMPL", 	siPrimary = 0,	siUnique = 0,	siFldsInKey = 1,	lKeyLen = 10,	siColIdxId = new short[] { 3 } });
 			// Primary index on DTmplHis at zero-based position 1, matching siPrimaryIdx 1 in the
 			// header.
 			DTMPLHIS_idx.Add(new stHdrOO4Oindex { szTableName = "DTMPLHIS", siIdxId = 2, 	szName = "DTMPLHIS_PRIMARY", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 1,	lKeyLen = 10,	siColIdxId = new short[] { 1 } });
 
            // lRecSize 669 is AtTab's end of 667 plus 2. siNumCol 15 and siNumIdx 2 match the list
            // sizes.
            DTMPLHIS_tab = new stHDR{ 
                szTableName = "DTMPLHIS", 
                siNumCol = 15, 
                lRecSize = 669, 
                lBufSize = 746, 
                pColumn = DTMPLHIS_col, 
                siNumIdx = 2,                 siPrimaryIdx = 1,                pIndex = DTMPLHIS_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DTXAPPID: five 8-byte columns with a primary key on two columns that are not next
    /// to each other.
    /// </summary>
    public class DTXAPPID {
        public List<stCD> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        public stHDR DTXAPPID_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DTXAPPID_tab; }

        public DTXAPPID()
        {
            // Same 0, 10, 20, 30, 40 spacing as DTACCESS, since every column here is also 8 bytes.
            DTXAPPID_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "Option", 	siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8	},
				new stCD { siColId = 2, 	szName = "ConsultantId", 	siType = 2,	lPrec = 10,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8	},
				new stCD { siColId = 3, 	szName = "ConsultantType", 	siType = 2,	lPrec = 5,	lBegPos = 20,	lEndPos = 28,	lMaxLen = 8	},
				new stCD { siColId = 4, 	szName = "ApproveDate", 	siType = 12,	lPrec = 1,	lBegPos = 30,	lEndPos = 38,	lMaxLen = 8	},
				new stCD { siColId = 5, 	szName = "Approved", 	siType = 2,	lPrec = 5,	lBegPos = 40,	lEndPos = 48,	lMaxLen = 8	},
			};
            DTXAPPID_idx = new List<stHdrOO4Oindex>();
                         // Key columns 1 and 3 (Option and ConsultantType) are named by siColId
                         // and need not be adjacent. lKeyLen is 2 × (8+2) = 20.
                         DTXAPPID_idx.Add(new stHdrOO4Oindex { szTableName = "DTXAPPID", siIdxId = 1, 	szName = "DTXAPPID_PRIMARY", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 2,	lKeyLen = 20,	siColIdxId = new short[] { 1, 3 } });
 
            // lRecSize 50 is 48+2. siPrimaryIdx 0 points at the only index.
            DTXAPPID_tab = new stHDR{ 
                szTableName = "DTXAPPID", 
                siNumCol = 5, 
                lRecSize = 50, 
                lBufSize = 74, 
                pColumn = DTXAPPID_col, 
                siNumIdx = 1,                 siPrimaryIdx = 0,                pIndex = DTXAPPID_idx,
            };
        }
    }
    /// <summary>
    /// Schema for DTXOPT: eleven columns and two indexes, with the secondary index listed first.
    /// </summary>
    public class DTXOPT {
        public List<stCD> DTXOPT_col { get; set; }
        public List<stHdrOO4Oindex> DTXOPT_idx { get; set; }
        public stHDR DTXOPT_tab { get; set; }

/// <summary>
/// Returns table definition
/// </summary>
        public stHDR GetTableDefn() { return DTXOPT_tab; }

        public DTXOPT()
        {
            // Description, the only type-1 column, takes lPrec 60 plus 1 = 61 bytes, from 90 to
            // 151. Every other column is 8 bytes, including Cost and InsCost, whose lPrec is 0.
            DTXOPT_col = new List<stCD>(){
				new stCD { siColId = 1, 	szName = "Option", 	siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8	},
				new stCD { siColId = 2, 	szName = "Complaint", 	siType = 2,	lPrec = 10,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8	},
				new stCD { siColId = 3, 	szName = "Consultant", 	siType = 2,	lPrec = 5,	lBegPos = 20,	lEndPos = 28,	lMaxLen = 8	},
				new stCD { siColId = 4, 	szName = "Instructor", 	siType = 2,	lPrec = 5,	lBegPos = 30,	lEndPos = 38,	lMaxLen = 8	},
				new stCD { siColId = 5, 	szName = "Cost", 	siType = 2,	lPrec = 0,	lBegPos = 40,	lEndPos = 48,	lMaxLen = 8	},
				new stCD { siColId = 6, 	szName = "Date", 	siType = 12,	lPrec = 1,	lBegPos = 50,	lEndPos = 58,	lMaxLen = 8	},
				new stCD { siColId = 7, 	szName = "InsCost", 	siType = 2,	lPrec = 0,	lBegPos = 60,	lEndPos = 68,	lMaxLen = 8	},
				new stCD { siColId = 8, 	szName = "InstructorId", 	siType = 2,	lPrec = 10,	lBegPos = 70,	lEndPos = 78,	lMaxLen = 8	},
				new stCD { siColId = 9, 	szName = "InstructorApproveDate", 	siType = 12,	lPrec = 1,	lBegPos = 80,	lEndPos = 88,	lMaxLen = 8	},
				new stCD { siColId = 10, 	szName = "Description", 	siType = 1,	lPrec = 60,	lBegPos = 90,	lEndPos = 151,	lMaxLen = 61	},
				new stCD { siColId = 11, 	szName = "AppNA", 	siType = 2,	lPrec = 5,	lBegPos = 153,	lEndPos = 161,	lMaxLen = 8	},
			};
            DTXOPT_idx = new List<stHdrOO4Oindex>();
                         // Non-unique index on Complaint, column 2, with lKeyLen 8+2=10.
                         DTXOPT_idx.Add(new stHdrOO4Oindex { szTableName = "DTXOPT", siIdxId = 1, 	szName = "DTXOPT_COMPLAINT", 	siPrimary = 0,	siUnique = 0,	siFldsInKey = 1,	lKeyLen = 10,	siColIdxId = new short[] { 2 } });
 			DTXOPT_idx.Add(new stHdrOO4Oindex { szTableName = "DTXOPT", siIdxId = 2, 	szName = "DTXOPT_PRIMARY", 	siPrimary = 1,	siUnique = 1,	siFldsInKey = 1,	lKeyLen = 10,	siColIdxId = new short[] { 1 } });
 
            // lRecSize 163 is AppNA's end of 161 plus 2. siPrimaryIdx 1 is the position of
            // DTXOPT_PRIMARY in the index list.
            DTXOPT_tab = new stHDR{ 
                szTableName = "DTXOPT", 
                siNumCol = 11, 
                lRecSize = 163, 
                lBufSize = 218, 
                pColumn = DTXOPT_col, 
                siNumIdx = 2,                 siPrimaryIdx = 1,                pIndex = DTXOPT_idx,
            };
        }
    }
} // End of namespace
