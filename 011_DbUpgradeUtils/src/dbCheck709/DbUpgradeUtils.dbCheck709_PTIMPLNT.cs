/*
 * Builds the literal schema description of the PTIMPLNT table: seventeen column descriptors, two
 * index descriptors and a table header that points at both lists. The constructor fills the column
 * list first, then the index list, then the header, because the header takes the two lists as they
 * stand at that moment and would otherwise receive null. GetTableDefn simply hands back that
 * header. Index descriptors name columns by their one-based siColId, while the header names its
 * primary index by zero-based position in the index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck709
{
	public class PTIMPLNT
	{
		public List<stHdrOO4Ocol> PTIMPLNT_col {get; set;}
		public List<stHdrOO4Oindex> PTIMPLNT_idx {get; set;}
		public stHdrOO4Otbl PTIMPLNT_tab {get; set;}
		/// <summary>
		/// Returns whatever PTIMPLNT_tab holds now: the header built in the constructor, unless a
		/// caller has replaced it through the public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return PTIMPLNT_tab;}
		public PTIMPLNT()
		{
			// Offsets are chained by hand, so inserting or resizing a column means shifting every
			// later lBegPos and lEndPos as well as the header's lRecSize. For the siType 1 columns
			// lMaxLen is lPrec + 1; for example, Comment has lPrec 1000 and spans 30 to 30 + 1001
			// = 1031.
			PTIMPLNT_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// Each slot runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the next
					// column starts two bytes later: this one ends at 0 + 8 = 8, so Patient begins
					// at 10.
					siColId      = 1,//ID
					szName       = "PtImplnt",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 0,
					lEndPos      = 8,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 2,//ID
					szName       = "Patient",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 10,
					lEndPos      = 18,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 3,//ID
					szName       = "Date",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 20,
					lEndPos      = 28,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 4,//ID
					szName       = "Comment",//Name
					siType       = 1,
					lPrec        = 1000,
					lBegPos      = 30,
					lEndPos      = 1031,
					lMaxLen      = 1001
				},
				new stHdrOO4Ocol {
					siColId      = 5,//ID
					szName       = "RawBarCode",//Name
					siType       = 1,
					lPrec        = 1000,
					lBegPos      = 1033,
					lEndPos      = 2034,
					lMaxLen      = 1001
				},
				new stHdrOO4Ocol {
					siColId      = 6,//ID
					szName       = "DeviceId",//Name
					siType       = 1,
					lPrec        = 255,
					lBegPos      = 2036,
					lEndPos      = 2292,
					lMaxLen      = 256
				},
				new stHdrOO4Ocol {
					siColId      = 7,//ID
					szName       = "SerialNumber",//Name
					siType       = 1,
					lPrec        = 255,
					lBegPos      = 2294,
					lEndPos      = 2550,
					lMaxLen      = 256
				},
				new stHdrOO4Ocol {
					siColId      = 8,//ID
					szName       = "LotNumber",//Name
					siType       = 1,
					lPrec        = 255,
					lBegPos      = 2552,
					lEndPos      = 2808,
					lMaxLen      = 256
				},
				new stHdrOO4Ocol {
					siColId      = 9,//ID
					szName       = "DistinctIdCode",//Name
					siType       = 1,
					lPrec        = 255,
					lBegPos      = 2810,
					lEndPos      = 3066,
					lMaxLen      = 256
				},
				new stHdrOO4Ocol {
					siColId      = 10,//ID
					szName       = "ManufacturedDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 3068,
					lEndPos      = 3076,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 11,//ID
					szName       = "ExpiryDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 3078,
					lEndPos      = 3086,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 12,//ID
					szName       = "IsRemoved",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 3088,
					lEndPos      = 3096,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 13,//ID
					szName       = "Deleted",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 3098,
					lEndPos      = 3106,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 14,//ID
					szName       = "CreateAudit",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 3108,
					lEndPos      = 3116,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 15,//ID
					szName       = "Audit",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 3118,
					lEndPos      = 3126,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 16,//ID
					szName       = "Sites",//Name
					siType       = 1,
					lPrec        = 255,
					lBegPos      = 3128,
					lEndPos      = 3384,
					lMaxLen      = 256
				},
				new stHdrOO4Ocol {
					siColId      = 17,//ID
					szName       = "RemovedDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 3386,
					lEndPos      = 3394,
					lMaxLen      = 8
				}
			};
			PTIMPLNT_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {
					// siColIdxId { 2 } selects the Patient column by its siColId. This key has one
					// field and lKeyLen 10, and the second entry, PTIMPLNT_PRIMARY, keys on column
					// 1 and is the only one flagged primary and unique.
					szTableName       = "PTIMPLNT",
					siIdxId           = 1,
					szName            = "PTIMPLNT_PATIENTKEY",//Name 
					siPrimary         = 0, 
					siUnique          = 0, 
					siFldsInKey       = 1,
					lKeyLen           = 10,
          siColIdxId = new Int16[] { 2 }
        },
				new stHdrOO4Oindex {
				szTableName       = "PTIMPLNT",
				siIdxId           = 2,
				szName            = "PTIMPLNT_PRIMARY",//Name 
				siPrimary         = 1, 
				siUnique          = 1, 
				siFldsInKey       = 1,
				lKeyLen           = 10,
          siColIdxId = new Int16[] { 1 }
        }
			};
			// lRecSize 3396 is the last lEndPos, 3394, plus the two-byte gap, and lBufSize is 62
			// larger. siNumCol 17 and siNumIdx 2 repeat the list lengths and must change with
			// them. siPrimaryIdx 1 is the zero-based position of PTIMPLNT_PRIMARY, whose siIdxId
			// is 2.
			PTIMPLNT_tab = new stHdrOO4Otbl
			{
				szTableName = "PTIMPLNT",//Table Name
				siNumCol    = 17,//Number of columns
				lRecSize    = 3396,
				lBufSize    = 3458,
				pColumn     = PTIMPLNT_col, 
				siNumIdx    = 2,
				siPrimaryIdx = 1, 
				pIndex      = PTIMPLNT_idx
			};
		}
	}
}
