/*
 * Builds hard-coded definitions of nine tables, one class per table, each with the same three
 * properties and a GetTableDefn accessor. Every constructor runs the same steps. It fills a list
 * of column descriptors with byte offsets and lengths. It then builds a list of index descriptors
 * that refer to those columns by siColId. Last, it builds a table record that takes both lists
 * along with literal column and index counts and record and buffer sizes. The classes share no
 * state, and each instance builds its own lists.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using dbCheckShared;

	/// <summary>
	/// Class Name: DRUGACC
	/// </summary>
	public  class DRUGACC
	{
    	/// <summary>
    	/// Columns in siColId order; each column starts two bytes after the previous one ends, and
    	/// lEndPos is lBegPos plus lMaxLen, so Drug runs 0 to 11 and SLevel starts at 13.
    	/// </summary>
    	public List<stHdrOO4Ocol> DRUGACC_col {get; set;}
    	/// <summary>
    	/// Index descriptors; the table record's siPrimaryIdx picks one of these by its position in
    	/// this list.
    	/// </summary>
    	public List<stHdrOO4Oindex> DRUGACC_idx {get; set;}
    	public stHdrOO4Otbl DRUGACC_tab {get; set;}
    	
    	/// <summary>
    	/// Returns the table record set in the constructor; its pColumn and pIndex were taken from
    	/// the lists at that time, so assigning new lists to DRUGACC_col or DRUGACC_idx later does
    	/// not reach this record.
    	/// </summary>
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGACC_tab;
    	}

		public DRUGACC()
		{
            // siType 2 columns take 8 bytes whatever their lPrec (SLevel has 10, Access 5), while
            // the siType 96 Drug column takes lPrec plus one, 11 bytes.
            DRUGACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// lKeyLen adds lMaxLen plus two for each key column: Drug 11 + 2 and SLevel 8 + 2 give
        	// 23, which is also where Access begins; siColIdxId holds siColId values counted from
        	// 1, and siFldsInKey must equal its length.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGACC", siIdxId = 1, szName = "DRUGACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2 } });
           	DRUGACC_idx = indexes;

            // lRecSize is the last column's lEndPos plus two (41 + 2 = 43); siNumCol and siNumIdx
            // are literals, so adding or removing a column or index means updating them by hand.
            DRUGACC_tab = new stHdrOO4Otbl() { szTableName = "DRUGACC", siNumCol = 4, lRecSize = 43, lBufSize = 58, pColumn = DRUGACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGACC_idx };
		}
	}

	/// <summary>
	/// Class Name: DRUGDFRQ
	/// </summary>
	public  class DRUGDFRQ
	{
    	public List<stHdrOO4Ocol> DRUGDFRQ_col {get; set;}
    	public List<stHdrOO4Oindex> DRUGDFRQ_idx {get; set;}
    	public stHdrOO4Otbl DRUGDFRQ_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGDFRQ_tab;
    	}

		public DRUGDFRQ()
		{
            // Dose is siType 1 and, like siType 96, takes lPrec plus one bytes: 25 + 1 = 26,
            // spanning 13 to 39.
            DRUGDFRQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol() { siColId = 3, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 51, lEndPos = 59, lMaxLen = 8 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// Three-column key: (11 + 2) + (26 + 2) + (8 + 2) = 51, the offset where Default
        	// begins, so Default is the only column outside the key.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGDFRQ", siIdxId = 1, szName = "DRUGDFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 51, siColIdxId = new short[] { 1, 2, 3 } });
           	DRUGDFRQ_idx = indexes;

            // Record size 59 + 2 = 61; siPrimaryIdx 0 selects the single index above.
            DRUGDFRQ_tab = new stHdrOO4Otbl() { szTableName = "DRUGDFRQ", siNumCol = 4, lRecSize = 61, lBufSize = 74, pColumn = DRUGDFRQ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGDFRQ_idx };
		}
	}

	/// <summary>
	/// Class Name: DRUGDOSE
	/// </summary>
	public  class DRUGDOSE
	{
    	public List<stHdrOO4Ocol> DRUGDOSE_col {get; set;}
    	public List<stHdrOO4Oindex> DRUGDOSE_idx {get; set;}
    	public stHdrOO4Otbl DRUGDOSE_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGDOSE_tab;
    	}

		public DRUGDOSE()
		{
            // Note and RxNorm follow the same lPrec plus one rule, at 101 and 9 bytes, which
            // places RxNorm at offset 144 and Order at 155.
            DRUGDOSE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Note", siType = 1, lPrec = 100, lBegPos = 41, lEndPos = 142, lMaxLen = 101 },
                new stHdrOO4Ocol() { siColId = 4, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 144, lEndPos = 153, lMaxLen = 9 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// Primary key on Drug and Dose: (11 + 2) + (26 + 2) = 41, equal to the offset of Note.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGDOSE", siIdxId = 1, szName = "DRUGDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 41, siColIdxId = new short[] { 1, 2 } });
        	// Second, non-unique index on RxNorm alone, with key length 9 + 2 = 11; siIdxId
        	// numbers indexes from 1 in list order.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGDOSE", siIdxId = 2, szName = "DRUGDOSE_RXNORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 4 } });
           	DRUGDOSE_idx = indexes;

            // siNumIdx 2 matches the two entries, and siPrimaryIdx stays 0 because the primary
            // index is listed first; the record size is 173 + 2 = 175.
            DRUGDOSE_tab = new stHdrOO4Otbl() { szTableName = "DRUGDOSE", siNumCol = 6, lRecSize = 175, lBufSize = 186, pColumn = DRUGDOSE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = DRUGDOSE_idx };
		}
	}

	/// <summary>
	/// Class Name: DRUGFRQ
	/// </summary>
	public  class DRUGFRQ
	{
    	public List<stHdrOO4Ocol> DRUGFRQ_col {get; set;}
    	public List<stHdrOO4Oindex> DRUGFRQ_idx {get; set;}
    	public stHdrOO4Otbl DRUGFRQ_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGFRQ_tab;
    	}

		public DRUGFRQ()
		{
            // DrugFrq at offset 0 is siType 2 and so 8 bytes, the same width as the DrugFrq column
            // stored in DRUGDFRQ.
            DRUGFRQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 250, lBegPos = 10, lEndPos = 261, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// Single-column key on DrugFrq, 8 + 2 = 10 bytes, which is where Description begins.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGFRQ", siIdxId = 1, szName = "DRUGFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
           	DRUGFRQ_idx = indexes;

            // Description's 251 bytes push Inactive to 263, and the record size to 271 + 2 = 273.
            DRUGFRQ_tab = new stHdrOO4Otbl() { szTableName = "DRUGFRQ", siNumCol = 3, lRecSize = 273, lBufSize = 282, pColumn = DRUGFRQ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGFRQ_idx };
		}
	}

	/// <summary>
	/// Class Name: DRUGFRQREFERENTIAL
	/// </summary>
	public  class DRUGFRQREFERENTIAL
	{
    	public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col {get; set;}
    	public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx {get; set;}
    	public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGFRQREFERENTIAL_tab;
    	}

		public DRUGFRQREFERENTIAL()
		{
            // Five siType 1 columns with lPrec 250, each 251 bytes wide and each starting 253
            // bytes after the one before: 0, 253, 506, 759, 1012.
            DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DrugFrqDescLike", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 3, szName = "UnitCode", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// Keyed on the first column only: 251 + 2 = 253, which equals the offset of Value.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGFRQREFERENTIAL", siIdxId = 1, szName = "DRUGFRQREFERENTIAL_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253, siColIdxId = new short[] { 1 } });
           	DRUGFRQREFERENTIAL_idx = indexes;

            // 1263 + 2 = 1265; the sizes match DRUGROUTECODE, whose five columns have the same
            // shape.
            DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl() { szTableName = "DRUGFRQREFERENTIAL", siNumCol = 5, lRecSize = 1265, lBufSize = 1278, pColumn = DRUGFRQREFERENTIAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGFRQREFERENTIAL_idx };
		}
	}

	/// <summary>
	/// Class Name: DRUGREAC
	/// </summary>
	public  class DRUGREAC
	{
    	public List<stHdrOO4Ocol> DRUGREAC_col {get; set;}
    	public List<stHdrOO4Oindex> DRUGREAC_idx {get; set;}
    	public stHdrOO4Otbl DRUGREAC_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGREAC_tab;
    	}

		public DRUGREAC()
		{
            // ReactAlert is siType 96 with lPrec 7, so it takes 8 bytes; Description at 4001 bytes
            // makes up most of the 4089-byte record and pushes AlertType to 4069.
            DRUGREAC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DrugReac", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ReactType", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ReactDrug", siType = 96, lPrec = 10, lBegPos = 33, lEndPos = 44, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ReactAlert", siType = 96, lPrec = 7, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 8, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4069, lEndPos = 4077, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 4079, lEndPos = 4087, lMaxLen = 8 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// The first entry listed is a non-primary index on Drug (11 + 2 = 13 bytes), so the
        	// primary index comes second in the list.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 1, szName = "DRUGREAC_DRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
        	// The primary key on DrugReac alone is 8 + 2 = 10 bytes, with siIdxId 2 because of its
        	// place in the list.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 2, szName = "DRUGREAC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 3, szName = "DRUGREAC_REACTALERT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
        	// ReactDrug is another siType 96 column with lPrec 10, so its key is 11 + 2 = 13
        	// bytes, the same as the Drug index.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 4, szName = "DRUGREAC_REACTDRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 4 } });
           	DRUGREAC_idx = indexes;

            // siPrimaryIdx is 1 here: the primary index's list position counted from 0, which is
            // its siIdxId minus one; reordering DRUGREAC_idx means changing this value too.
            DRUGREAC_tab = new stHdrOO4Otbl() { szTableName = "DRUGREAC", siNumCol = 9, lRecSize = 4089, lBufSize = 4114, pColumn = DRUGREAC_col, siNumIdx = 4, siPrimaryIdx = 1, pIndex = DRUGREAC_idx };
		}
	}

	/// <summary>
	/// Class Name: DRUGROUTECODE
	/// </summary>
	public  class DRUGROUTECODE
	{
    	public List<stHdrOO4Ocol> DRUGROUTECODE_col {get; set;}
    	public List<stHdrOO4Oindex> DRUGROUTECODE_idx {get; set;}
    	public stHdrOO4Otbl DRUGROUTECODE_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DRUGROUTECODE_tab;
    	}

		public DRUGROUTECODE()
		{
            // Same five-column, 251-byte layout as DRUGFRQREFERENTIAL; RxNorm here is a 251-byte
            // siType 1 column, not the 9-byte one in DRUGDOSE.
            DRUGROUTECODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "RxNorm", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Code", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 3, szName = "DisplayName", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
                new stHdrOO4Ocol() { siColId = 5, szName = "CodeSystemName", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// Key on RxNorm alone, 251 + 2 = 253 bytes, the offset where Code begins.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DRUGROUTECODE", siIdxId = 1, szName = "DRUGROUTECODE_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253, siColIdxId = new short[] { 1 } });
           	DRUGROUTECODE_idx = indexes;

            // Record size 1263 + 2 = 1265, with the same buffer size as DRUGFRQREFERENTIAL.
            DRUGROUTECODE_tab = new stHdrOO4Otbl() { szTableName = "DRUGROUTECODE", siNumCol = 5, lRecSize = 1265, lBufSize = 1278, pColumn = DRUGROUTECODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGROUTECODE_idx };
		}
	}

	/// <summary>
	/// Class Name: DSETTING
	/// </summary>
	public  class DSETTING
	{
    	public List<stHdrOO4Ocol> DSETTING_col {get; set;}
    	public List<stHdrOO4Oindex> DSETTING_idx {get; set;}
    	public stHdrOO4Otbl DSETTING_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DSETTING_tab;
    	}

		public DSETTING()
		{
            // Key has lPrec 255, so it is 256 bytes and spans 10 to 266; Value, at 4001 bytes,
            // starts at 268.
            DSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// Composite key on User and Key: (8 + 2) + (256 + 2) = 268, ending where Value begins.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DSETTING", siIdxId = 1, szName = "DSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[] { 1, 2 } });
           	DSETTING_idx = indexes;

            // Record size 4269 + 2 = 4271; siNumCol 3 matches the three columns above.
            DSETTING_tab = new stHdrOO4Otbl() { szTableName = "DSETTING", siNumCol = 3, lRecSize = 4271, lBufSize = 4274, pColumn = DSETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DSETTING_idx };
		}
	}

	/// <summary>
	/// Class Name: DTACCESS
	/// </summary>
	public  class DTACCESS
	{
    	public List<stHdrOO4Ocol> DTACCESS_col {get; set;}
    	public List<stHdrOO4Oindex> DTACCESS_idx {get; set;}
    	public stHdrOO4Otbl DTACCESS_tab {get; set;}
    	
    	public stHdrOO4Otbl GetTableDefn()
    	{
    		return DTACCESS_tab;
    	}

		public DTACCESS()
		{
            // Every column is siType 2 and so 8 bytes wide, even where lPrec is 5 or 10, so the
            // offsets step by 10: 0, 10, 20, 30, 40.
            DTACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DTType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Access", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }                
            };
            
            
           	List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
        	// The key covers the first four columns, 4 × (8 + 2) = 40, leaving only Access outside
        	// it; siColIdxId lists them in column order.
        	indexes.Add(new stHdrOO4Oindex() { szTableName = "DTACCESS", siIdxId = 1, szName = "DTACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 } });
           	DTACCESS_idx = indexes;

            // Record size 48 + 2 = 50.
            DTACCESS_tab = new stHdrOO4Otbl() { szTableName = "DTACCESS", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = DTACCESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DTACCESS_idx };
		}
	}
}
