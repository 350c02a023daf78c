/*
 * Builds the literal schema description of PTLDETAILS: twenty-four column descriptors, five index
 * descriptors and a header that receives both lists. The constructor creates them in that order so
 * the header never gets null lists, and GetTableDefn returns that header. Index descriptors refer
 * to columns by one-based siColId, while the header refers to its primary index by zero-based
 * position in the index list, so reordering either list changes what those numbers mean.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck709
{
	public class PTLDETAILS
	{
		/// <summary>
		/// Column descriptors are kept in siColId order, and this same list object is handed to the
		/// header as pColumn.
		/// </summary>
		public List<stHdrOO4Ocol> PTLDETAILS_col {get; set;}
		public List<stHdrOO4Oindex> PTLDETAILS_idx {get; set;}
		public stHdrOO4Otbl PTLDETAILS_tab {get; set;}
		/// <summary>
		/// Returns the current PTLDETAILS_tab; because the property has a public setter, a caller
		/// can replace what this returns.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return PTLDETAILS_tab;}
		public PTLDETAILS()
		{
			// Columns 16 and 17 (OrigId, AuditNumber) and columns 22 and 23 (OwnerType, OwnerId)
			// are the pairs used by the two-field indexes below, so their siColId values cannot
			// change without updating siColIdxId.
			PTLDETAILS_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// Every slot follows lEndPos = lBegPos + lMaxLen, with a 2-byte gap before the
					// next column. The siType 1 columns take lPrec + 1 bytes: Description 80 → 81
					// (20 to 101), Path 254 → 255 (123 to 378) and FileExt 32 → 33 (410 to 443).
					// Consent, with siType 96 and lPrec 6, likewise takes 7 bytes, from 465 to
					// 472.
					siColId      = 1,//ID
					szName       = "PtLetter",//Name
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
					szName       = "Description",//Name
					siType       = 1,
					lPrec        = 80,
					lBegPos      = 20,
					lEndPos      = 101,
					lMaxLen      = 81
				},
				new stHdrOO4Ocol {
					siColId      = 4,//ID
					szName       = "Date",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 103,
					lEndPos      = 111,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 5,//ID
					szName       = "User",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 113,
					lEndPos      = 121,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 6,//ID
					szName       = "Path",//Name
					siType       = 1,
					lPrec        = 254,
					lBegPos      = 123,
					lEndPos      = 378,
					lMaxLen      = 255
				},
				new stHdrOO4Ocol {
					siColId      = 7,//ID
					szName       = "Type",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 380,
					lEndPos      = 388,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 8,//ID
					szName       = "Deleted",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 390,
					lEndPos      = 398,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 9,//ID
					szName       = "StationId",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 400,
					lEndPos      = 408,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 10,//ID
					szName       = "FileExt",//Name
					siType       = 1,
					lPrec        = 32,
					lBegPos      = 410,
					lEndPos      = 443,
					lMaxLen      = 33
				},
				new stHdrOO4Ocol {
					siColId      = 11,//ID
					szName       = "DelAudit",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 445,
					lEndPos      = 453,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 12,//ID
					szName       = "AtTab",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 455,
					lEndPos      = 463,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 13,//ID
					szName       = "Consent",//Name
					siType       = 96,
					lPrec        = 6,
					lBegPos      = 465,
					lEndPos      = 472,
					lMaxLen      = 7
				},
				new stHdrOO4Ocol {
					siColId      = 14,//ID
					szName       = "ExpiryDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 474,
					lEndPos      = 482,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 15,//ID
					szName       = "Status",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 484,
					lEndPos      = 492,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 16,//ID
					szName       = "OrigId",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 494,
					lEndPos      = 502,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 17,//ID
					szName       = "AuditNumber",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 504,
					lEndPos      = 512,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 18,//ID
					szName       = "DocTempl",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 514,
					lEndPos      = 522,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 19,//ID
					szName       = "AppUser",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 524,
					lEndPos      = 532,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 20,//ID
					szName       = "AppDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 534,
					lEndPos      = 542,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 21,//ID
					szName       = "ModifiedDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 544,
					lEndPos      = 552,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 22,//ID
					szName       = "OwnerType",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 554,
					lEndPos      = 562,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 23,//ID
					szName       = "OwnerId",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 564,
					lEndPos      = 572,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 24,//ID
					szName       = "AddDateTime",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 574,
					lEndPos      = 582,
					lMaxLen      = 8
				}
			};
			// Two composite indexes come first: ORIGID over OrigId then AuditNumber, and OWNER
			// over OwnerType then OwnerId. Each has siFldsInKey 2 and lKeyLen 20, that is 10 per
			// field, even though AuditNumber and OwnerType have lPrec 5. The PATIENT and USER
			// indexes key on columns 2 and 5.
			PTLDETAILS_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {
				szTableName       = "PTLDETAILS",
				siIdxId           = 1,
				szName            = "PTLDETAILS_ORIGID",//Name 
				siPrimary         = 0, 
				siUnique          = 0, 
				siFldsInKey       = 2,
				lKeyLen           = 20,
          siColIdxId = new Int16[] { 16,17 }
        },
				new stHdrOO4Oindex {
				szTableName       = "PTLDETAILS",
				siIdxId           = 2,
				szName            = "PTLDETAILS_OWNER",//Name 
				siPrimary         = 0, 
				siUnique          = 0, 
				siFldsInKey       = 2,
				lKeyLen           = 20,
          siColIdxId = new Int16[] { 22,23 }
        },
				new stHdrOO4Oindex {
				szTableName       = "PTLDETAILS",
				siIdxId           = 3,
				szName            = "PTLDETAILS_PATIENT",//Name 
				siPrimary         = 0, 
				siUnique          = 0, 
				siFldsInKey       = 1,
				lKeyLen           = 10,
          siColIdxId = new Int16[] { 2 }
        },
				new stHdrOO4Oindex {
				szTableName       = "PTLDETAILS",
				siIdxId           = 4,
				szName            = "PTLDETAILS_PRIMARY",//Name 
				siPrimary         = 1, 
				siUnique          = 1, 
				siFldsInKey       = 1,
				lKeyLen           = 10,
          siColIdxId = new Int16[] { 1 }
        },
				new stHdrOO4Oindex {
					szTableName       = "PTLDETAILS",
					siIdxId           = 5,
					szName            = "PTLDETAILS_USER",//Name 
					siPrimary         = 0, 
					siUnique          = 0, 
					siFldsInKey       = 1,
					lKeyLen           = 10,
          siColIdxId = new Int16[] { 5 }
        }
			};
			// lRecSize 584 is the last lEndPos, 582, plus 2, and lBufSize is 106 larger. siNumCol
			// 24 and siNumIdx 5 repeat the list lengths. siPrimaryIdx 3 is the zero-based position
			// of PTLDETAILS_PRIMARY, the fourth entry with siIdxId 4, so adding an index ahead of
			// it requires changing this value.
			PTLDETAILS_tab = new stHdrOO4Otbl
			{
				szTableName = "PTLDETAILS",//Table Name
				siNumCol    = 24,//Number of columns
				lRecSize    = 584,
				lBufSize    = 690,
				pColumn     = PTLDETAILS_col, 
				siNumIdx    = 5,
				siPrimaryIdx = 3, 
				pIndex      = PTLDETAILS_idx
			};
		}
	}
}
