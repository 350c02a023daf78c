/*
 * Builds fixed, in-memory definitions of seven tables: each class fills a column list, an index
 * list and a table record in its constructor, and GetTableDefn returns that record. Every column
 * starts two bytes past the previous column's lEndPos, and lEndPos minus lBegPos equals lMaxLen. A
 * table's lRecSize is its last lEndPos plus 2. Each index names its key columns by siColId, and
 * lKeyLen is the sum of lMaxLen + 2 over those columns. The table record takes the column and
 * index lists, so each constructor builds those lists before the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
	/// <summary>
	/// Holds the definition of the CLASS table: six columns keyed by the first column alone.
	/// </summary>
	public class CLASS
	{
        /// <summary>
        /// Column entries in siColId order, starting at 1; the table record's siNumCol repeats this
        /// count, so adding or removing an entry means changing that count as well.
        /// </summary>
        public List<stHdrOO4Ocol> CLASS_col { get; set; }
        public List<stHdrOO4Oindex> CLASS_idx { get; set; }
        public stHdrOO4Otbl CLASS_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor, so the result is never null unless a caller
        /// has set CLASS_tab to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLASS_tab;
        }

        /// <summary>
        /// The order matters: columns and indexes are assigned before CLASS_tab, whose pColumn and
        /// pIndex read them; built first, the record would receive nulls.
        /// </summary>
        public CLASS() 
        {
            // Offsets chain by a two-byte gap: Class covers 0..16 (lMaxLen 16), so Name begins at
            // 18 and ends at 18 + 64 = 82. Type 96 columns here take lPrec + 1 bytes (15 gives 16,
            // 63 gives 64), while type 2 columns take 8 bytes whether lPrec is 10 or 5.
            CLASS_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "Class",
	siType = 96,
	lPrec = 15,
	lBegPos = 0,
	lEndPos = 16,
	lMaxLen = 16,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Name",
	siType = 96,
	lPrec = 63,
	lBegPos = 18,
	lEndPos = 82,
	lMaxLen = 64,
},
new stHdrOO4Ocol()
{
	siColId = 3,
	szName = "Rank",
	siType = 2,
	lPrec = 10,
	lBegPos = 84,
	lEndPos = 92,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 4,
	szName = "Module",
	siType = 2,
	lPrec = 5,
	lBegPos = 94,
	lEndPos = 102,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 5,
	szName = "BkgColor",
	siType = 2,
	lPrec = 10,
	lBegPos = 104,
	lEndPos = 112,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 6,
	szName = "Inactive",
	siType = 2,
	lPrec = 5,
	lBegPos = 114,
	lEndPos = 122,
	lMaxLen = 8,
}
            };
            // The only index, and the primary one. Its key is the Class column (lMaxLen 16), so
            // lKeyLen is 16 + 2 = 18.
            CLASS_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	szTableName = "CLASS",
	siIdxId = 1,
	szName = "CLASS_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 18,
	siColIdxId = new short[] { 1}
}
            };
            // lRecSize 124 is the last column's lEndPos 122 plus 2. siPrimaryIdx 0 is the list
            // position of CLASS_PRIMARY, not its siIdxId of 1.
            CLASS_tab = new stHdrOO4Otbl()
{
	szTableName = "CLASS",
	siNumCol = 6,
	lRecSize = 124,
	lBufSize = 146,
	pColumn = CLASS_col,
	siNumIdx = 1,
	siPrimaryIdx = 0,
	pIndex = CLASS_idx,
};
        }
	}
	/// <summary>
	/// Holds the definition of the CLEVEL table: two type 96 text columns and one type 2 column,
	/// keyed on CompLevel.
	/// </summary>
	public class CLEVEL
	{
        public List<stHdrOO4Ocol> CLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> CLEVEL_idx { get; set; }
        public stHdrOO4Otbl CLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLEVEL_tab;
        }

        public CLEVEL() 
        {
            // CompLevel takes lPrec 6 + 1 = 7 bytes (0..7), so Description starts at 9. MinYear
            // ends at 50, which gives lRecSize 52.
            CLEVEL_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "CompLevel",
	siType = 96,
	lPrec = 6,
	lBegPos = 0,
	lEndPos = 7,
	lMaxLen = 7,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Description",
	siType = 96,
	lPrec = 30,
	lBegPos = 9,
	lEndPos = 40,
	lMaxLen = 31,
},
new stHdrOO4Ocol()
{
	siColId = 3,
	szName = "MinYear",
	siType = 2,
	lPrec = 10,
	lBegPos = 42,
	lEndPos = 50,
	lMaxLen = 8,
}
            };
            // The key is CompLevel alone, so lKeyLen is 7 + 2 = 9.
            CLEVEL_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	szTableName = "CLEVEL",
	siIdxId = 1,
	szName = "CLEVEL_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 9,
	siColIdxId = new short[] { 1}
}
            };
            CLEVEL_tab = new stHdrOO4Otbl()
{
	szTableName = "CLEVEL",
	siNumCol = 3,
	lRecSize = 52,
	lBufSize = 58,
	pColumn = CLEVEL_col,
	siNumIdx = 1,
	siPrimaryIdx = 0,
	pIndex = CLEVEL_idx,
};
        }
	}
	/// <summary>
	/// Holds the definition of the CLINGIT table, the only table in this set whose primary key
	/// spans two columns.
	/// </summary>
	public class CLINGIT
	{
        public List<stHdrOO4Ocol> CLINGIT_col { get; set; }
        public List<stHdrOO4Oindex> CLINGIT_idx { get; set; }
        public stHdrOO4Otbl CLINGIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGIT_tab;
        }

        public CLINGIT() 
        {
            // Both columns are type 2 and take 8 bytes each, at 0..8 and 10..18.
            CLINGIT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "ClinGrp",
	siType = 2,
	lPrec = 10,
	lBegPos = 0,
	lEndPos = 8,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Clinic",
	siType = 2,
	lPrec = 10,
	lBegPos = 10,
	lEndPos = 18,
	lMaxLen = 8,
}
            };
            // siColIdxId lists the key columns by siColId in key order, ClinGrp then Clinic.
            // lKeyLen adds (8 + 2) for each: 10 + 10 = 20, and siFldsInKey must equal the array
            // length of 2.
            CLINGIT_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	szTableName = "CLINGIT",
	siIdxId = 1,
	szName = "CLINGIT_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 2,
	lKeyLen = 20,
	siColIdxId = new short[] { 1, 2}
}
            };
            // lRecSize 20 is the second column's lEndPos 18 plus 2.
            CLINGIT_tab = new stHdrOO4Otbl()
{
	szTableName = "CLINGIT",
	siNumCol = 2,
	lRecSize = 20,
	lBufSize = 26,
	pColumn = CLINGIT_col,
	siNumIdx = 1,
	siPrimaryIdx = 0,
	pIndex = CLINGIT_idx,
};
        }
	}
	/// <summary>
	/// Holds the definition of the CLINGRP table, keyed on ClinGrp.
	/// </summary>
	public class CLINGRP
	{
        public List<stHdrOO4Ocol> CLINGRP_col { get; set; }
        public List<stHdrOO4Oindex> CLINGRP_idx { get; set; }
        public stHdrOO4Otbl CLINGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGRP_tab;
        }

        public CLINGRP() 
        {
            // Description here is type 1, not the type 96 used for Description in the other
            // tables, yet it follows the same sizing: lPrec 30 gives lMaxLen 31, so it covers
            // 10..41.
            CLINGRP_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "ClinGrp",
	siType = 2,
	lPrec = 10,
	lBegPos = 0,
	lEndPos = 8,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Description",
	siType = 1,
	lPrec = 30,
	lBegPos = 10,
	lEndPos = 41,
	lMaxLen = 31,
}
            };
            CLINGRP_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	szTableName = "CLINGRP",
	siIdxId = 1,
	szName = "CLINGRP_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 1}
}
            };
            // lRecSize is 41 + 2 = 43, and the key of one 8-byte column gives lKeyLen 10.
            CLINGRP_tab = new stHdrOO4Otbl()
{
	szTableName = "CLINGRP",
	siNumCol = 2,
	lRecSize = 43,
	lBufSize = 46,
	pColumn = CLINGRP_col,
	siNumIdx = 1,
	siPrimaryIdx = 0,
	pIndex = CLINGRP_idx,
};
        }
	}
	/// <summary>
	/// Holds the definition of the CLINIC table: 19 columns, with a non-unique secondary index on
	/// Import and the primary key on Clinic.
	/// </summary>
	public class CLINIC
	{
        public List<stHdrOO4Ocol> CLINIC_col { get; set; }
        public List<stHdrOO4Oindex> CLINIC_idx { get; set; }
        public stHdrOO4Otbl CLINIC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINIC_tab;
        }

        public CLINIC() 
        {
            // Type 96 columns with lPrec 10 (Provider, Import) take 11 bytes, and those with lPrec
            // 6 take 7. Every type 2 column takes 8 bytes, so the offsets step by 10 between
            // adjacent type 2 columns.
            CLINIC_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "Clinic",
	siType = 2,
	lPrec = 10,
	lBegPos = 0,
	lEndPos = 8,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Description",
	siType = 96,
	lPrec = 30,
	lBegPos = 10,
	lEndPos = 41,
	lMaxLen = 31,
},
new stHdrOO4Ocol()
{
	siColId = 3,
	szName = "UseInstSch",
	siType = 2,
	lPrec = 5,
	lBegPos = 43,
	lEndPos = 51,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 4,
	szName = "Selectable",
	siType = 2,
	lPrec = 5,
	lBegPos = 53,
	lEndPos = 61,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 5,
	szName = "AutoCheckIn",
	siType = 2,
	lPrec = 5,
	lBegPos = 63,
	lEndPos = 71,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 6,
	szName = "CancelCharge",
	siType = 2,
	lPrec = 5,
	lBegPos = 73,
	lEndPos = 81,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 7,
	szName = "FailCharge",
	siType = 2,
	lPrec = 5,
	lBegPos = 83,
	lEndPos = 91,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 8,
	szName = "Practice",
	siType = 2,
	lPrec = 5,
	lBegPos = 93,
	lEndPos = 101,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 9,
	szName = "UseApptProvider",
	siType = 2,
	lPrec = 5,
	lBegPos = 103,
	lEndPos = 111,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 10,
	szName = "Provider",
	siType = 96,
	lPrec = 10,
	lBegPos = 113,
	lEndPos = 124,
	lMaxLen = 11,
},
new stHdrOO4Ocol()
{
	siColId = 11,
	szName = "Discipline",
	siType = 96,
	lPrec = 6,
	lBegPos = 126,
	lEndPos = 133,
	lMaxLen = 7,
},
new stHdrOO4Ocol()
{
	siColId = 12,
	szName = "Custom1",
	siType = 96,
	lPrec = 6,
	lBegPos = 135,
	lEndPos = 142,
	lMaxLen = 7,
},
new stHdrOO4Ocol()
{
	siColId = 13,
	szName = "Custom2",
	siType = 96,
	lPrec = 6,
	lBegPos = 144,
	lEndPos = 151,
	lMaxLen = 7,
},
new stHdrOO4Ocol()
{
	siColId = 14,
	szName = "StartChkMethod",
	siType = 2,
	lPrec = 5,
	lBegPos = 153,
	lEndPos = 161,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 15,
	szName = "Import",
	siType = 96,
	lPrec = 10,
	lBegPos = 163,
	lEndPos = 174,
	lMaxLen = 11,
},
new stHdrOO4Ocol()
{
	siColId = 16,
	szName = "StartChkTxConsent",
	siType = 2,
	lPrec = 5,
	lBegPos = 176,
	lEndPos = 184,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 17,
	szName = "CustomLocation",
	siType = 96,
	lPrec = 6,
	lBegPos = 186,
	lEndPos = 193,
	lMaxLen = 7,
},
new stHdrOO4Ocol()
{
	siColId = 18,
	szName = "RulesOffset",
	siType = 2,
	lPrec = 10,
	lBegPos = 195,
	lEndPos = 203,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 19,
	szName = "Inactive",
	siType = 2,
	lPrec = 5,
	lBegPos = 205,
	lEndPos = 213,
	lMaxLen = 8,
}
            };
            // The secondary index comes first in the list, so the primary index sits at position
            // 1. That position is what siPrimaryIdx records in the table below.
            CLINIC_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	// siColIdxId 15 refers to the Import column by its siColId. Its lMaxLen of 11 gives lKeyLen 11
	// + 2 = 13. With siUnique 0, duplicate Import values are allowed.
	szTableName = "CLINIC",
	siIdxId = 1,
	szName = "CLINIC_IMPORT",
	siPrimary = 0,
	siUnique = 0,
	siFldsInKey = 1,
	lKeyLen = 13,
	siColIdxId = new short[] { 15}
},
new stHdrOO4Oindex()
{
	szTableName = "CLINIC",
	siIdxId = 2,
	szName = "CLINIC_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 1}
}
            };
            // siNumCol 19 and siNumIdx 2 match the lengths of the two lists. lRecSize is the
            // Inactive lEndPos 213 plus 2, which gives 215.
            CLINIC_tab = new stHdrOO4Otbl()
{
	szTableName = "CLINIC",
	siNumCol = 19,
	lRecSize = 215,
	lBufSize = 290,
	pColumn = CLINIC_col,
	siNumIdx = 2,
	siPrimaryIdx = 1,
	pIndex = CLINIC_idx,
};
        }
	}
	/// <summary>
	/// Holds the definition of the CLINICAL table: two type 96 columns, keyed on the first one.
	/// </summary>
	public class CLINICAL
	{
        public List<stHdrOO4Ocol> CLINICAL_col { get; set; }
        public List<stHdrOO4Oindex> CLINICAL_idx { get; set; }
        public stHdrOO4Otbl CLINICAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICAL_tab;
        }

        public CLINICAL() 
        {
            CLINICAL_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "Clinical",
	siType = 96,
	lPrec = 6,
	lBegPos = 0,
	lEndPos = 7,
	lMaxLen = 7,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Description",
	siType = 96,
	lPrec = 30,
	lBegPos = 9,
	lEndPos = 40,
	lMaxLen = 31,
}
            };
            CLINICAL_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	szTableName = "CLINICAL",
	siIdxId = 1,
	szName = "CLINICAL_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 9,
	siColIdxId = new short[] { 1}
}
            };
            // lRecSize is Description's lEndPos 40 plus 2, which gives 42. The 7-byte key gives
            // lKeyLen 9.
            CLINICAL_tab = new stHdrOO4Otbl()
{
	szTableName = "CLINICAL",
	siNumCol = 2,
	lRecSize = 42,
	lBufSize = 46,
	pColumn = CLINICAL_col,
	siNumIdx = 1,
	siPrimaryIdx = 0,
	pIndex = CLINICAL_idx,
};
        }
	}
	/// <summary>
	/// Holds the definition of the CLINICT table: one row per ClinicTime, with a non-unique index
	/// on Clinic for lookups by clinic.
	/// </summary>
	public class CLINICT
	{
        public List<stHdrOO4Ocol> CLINICT_col { get; set; }
        public List<stHdrOO4Oindex> CLINICT_idx { get; set; }
        public stHdrOO4Otbl CLINICT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICT_tab;
        }

        public CLINICT() 
        {
            // StartDate and EndDate are the only type 12 columns in this set. They have lPrec 1
            // and take 8 bytes each (166..174 and 176..184), and they end the record.
            CLINICT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
	siColId = 1,
	szName = "ClinicTime",
	siType = 2,
	lPrec = 10,
	lBegPos = 0,
	lEndPos = 8,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 2,
	szName = "Clinic",
	siType = 2,
	lPrec = 10,
	lBegPos = 10,
	lEndPos = 18,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 3,
	szName = "Description",
	siType = 96,
	lPrec = 30,
	lBegPos = 20,
	lEndPos = 51,
	lMaxLen = 31,
},
new stHdrOO4Ocol()
{
	siColId = 4,
	szName = "Start",
	siType = 2,
	lPrec = 10,
	lBegPos = 53,
	lEndPos = 61,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 5,
	szName = "End",
	siType = 2,
	lPrec = 10,
	lBegPos = 63,
	lEndPos = 71,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 6,
	szName = "Monday",
	siType = 2,
	lPrec = 5,
	lBegPos = 73,
	lEndPos = 81,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 7,
	szName = "Tuesday",
	siType = 2,
	lPrec = 5,
	lBegPos = 83,
	lEndPos = 91,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 8,
	szName = "Wednesday",
	siType = 2,
	lPrec = 5,
	lBegPos = 93,
	lEndPos = 101,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 9,
	szName = "Thursday",
	siType = 2,
	lPrec = 5,
	lBegPos = 103,
	lEndPos = 111,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 10,
	szName = "Friday",
	siType = 2,
	lPrec = 5,
	lBegPos = 113,
	lEndPos = 121,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 11,
	szName = "Saturday",
	siType = 2,
	lPrec = 5,
	lBegPos = 123,
	lEndPos = 131,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 12,
	szName = "Sunday",
	siType = 2,
	lPrec = 5,
	lBegPos = 133,
	lEndPos = 141,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 13,
	szName = "Import",
	siType = 96,
	lPrec = 10,
	lBegPos = 143,
	lEndPos = 154,
	lMaxLen = 11,
},
new stHdrOO4Ocol()
{
	siColId = 14,
	szName = "Period",
	siType = 2,
	lPrec = 5,
	lBegPos = 156,
	lEndPos = 164,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 15,
	szName = "StartDate",
	siType = 12,
	lPrec = 1,
	lBegPos = 166,
	lEndPos = 174,
	lMaxLen = 8,
},
new stHdrOO4Ocol()
{
	siColId = 16,
	szName = "EndDate",
	siType = 12,
	lPrec = 1,
	lBegPos = 176,
	lEndPos = 184,
	lMaxLen = 8,
}
            };
            // CLINICT_CLINIC keys on siColId 2 (Clinic), and CLINICT_PRIMARY keys on siColId 1
            // (ClinicTime). Both key columns are 8 bytes wide, so each lKeyLen is 10.
            CLINICT_idx = new List<stHdrOO4Oindex>() { 
new stHdrOO4Oindex()
{
	szTableName = "CLINICT",
	siIdxId = 1,
	szName = "CLINICT_CLINIC",
	siPrimary = 0,
	siUnique = 0,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 2}
},
new stHdrOO4Oindex()
{
	szTableName = "CLINICT",
	siIdxId = 2,
	szName = "CLINICT_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 1}
}
            };
            // lRecSize is 184 + 2, which gives 186. siPrimaryIdx 1 points at CLINICT_PRIMARY, the
            // second entry in the index list.
            CLINICT_tab = new stHdrOO4Otbl()
{
	szTableName = "CLINICT",
	siNumCol = 16,
	lRecSize = 186,
	lBufSize = 266,
	pColumn = CLINICT_col,
	siNumIdx = 2,
	siPrimaryIdx = 1,
	pIndex = CLINICT_idx,
};
        }
	}
}
