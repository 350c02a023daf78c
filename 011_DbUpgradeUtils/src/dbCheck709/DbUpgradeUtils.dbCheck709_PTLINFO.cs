/*
 * Builds the literal schema description of PTLINFO: eight column descriptors, two index
 * descriptors and a header. The constructor creates them in that order so the header receives the
 * finished lists, and GetTableDefn returns the header. Column 3, PtLetter, has the same name as
 * the key column of PTLCONTENT and PTLDETAILS, and the PTLINFO_PTLETTERKEY index is built on it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck709
{
	public class PTLINFO
	{
		public List<stHdrOO4Ocol> PTLINFO_col {get; set;}
		public List<stHdrOO4Oindex> PTLINFO_idx {get; set;}
		public stHdrOO4Otbl PTLINFO_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return PTLINFO_tab;}
		public PTLINFO()
		{
			PTLINFO_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// ContentSource has siType 1 and takes lPrec + 1 = 256 bytes, from 50 to 306.
					// RECONCILCONTENT, with siType 112, takes 484 bytes from 308 to 792, and Audit
					// follows at 794.
					siColId      = 1,//ID
					szName       = "PtLInfo",//Name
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
					szName       = "PtLetter",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 20,
					lEndPos      = 28,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 4,//ID
					szName       = "PtLType",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 30,
					lEndPos      = 38,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 5,//ID
					szName       = "ContentDate",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 40,
					lEndPos      = 48,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 6,//ID
					szName       = "ContentSource",//Name
					siType       = 1,
					lPrec        = 255,
					lBegPos      = 50,
					lEndPos      = 306,
					lMaxLen      = 256
				},
				new stHdrOO4Ocol {
					siColId      = 7,//ID
					szName       = "RECONCILCONTENT",//Name
					siType       = 112,
					lPrec        = 1,
					lBegPos      = 308,
					lEndPos      = 792,
					lMaxLen      = 484
				},
				new stHdrOO4Ocol {
					siColId      = 8,//ID
					szName       = "Audit",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 794,
					lEndPos      = 802,
					lMaxLen      = 8
				}
			};
			PTLINFO_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {
				// PRIMARY keys on column 1, and PTLETTERKEY, which is not unique, keys on column
				// 3. Both have one field and lKeyLen 10.
				szTableName       = "PTLINFO",
				siIdxId           = 1,
				szName            = "PTLINFO_PRIMARY",//Name 
				siPrimary         = 1, 
				siUnique          = 1, 
				siFldsInKey       = 1,
				lKeyLen           = 10,
          siColIdxId = new Int16[] { 1 }
        },
				new stHdrOO4Oindex {
					szTableName       = "PTLINFO",
					siIdxId           = 2,
					szName            = "PTLINFO_PTLETTERKEY",//Name 
					siPrimary         = 0, 
					siUnique          = 0, 
					siFldsInKey       = 1,
					lKeyLen           = 10,
          siColIdxId = new Int16[] { 3 }
        }
			};
			// lRecSize 804 is the last lEndPos, 802, plus 2, and lBufSize is 30 larger.
			// siPrimaryIdx 0 selects PTLINFO_PRIMARY, the first index entry.
			PTLINFO_tab = new stHdrOO4Otbl
			{
				szTableName = "PTLINFO",//Table Name
				siNumCol    = 8,//Number of columns
				lRecSize    = 804,
				lBufSize    = 834,
				pColumn     = PTLINFO_col, 
				siNumIdx    = 2,
				siPrimaryIdx = 0, 
				pIndex      = PTLINFO_idx
			};
		}
	}
}
