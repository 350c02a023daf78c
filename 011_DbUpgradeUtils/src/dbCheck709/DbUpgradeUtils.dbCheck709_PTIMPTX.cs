/*
 * Builds the literal schema description of PTIMPTX: seven column descriptors, three index
 * descriptors and a header that receives both lists, assembled in that order by the constructor,
 * with GetTableDefn returning the header. Its second column, PtImplnt, has the same name as the
 * first column of the PTIMPLNT description, and the PTIMPTX_PTIMPLNTKEY index is built on it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck709
{
	public class PTIMPTX
	{
		public List<stHdrOO4Ocol> PTIMPTX_col {get; set;}
		public List<stHdrOO4Oindex> PTIMPTX_idx {get; set;}
		public stHdrOO4Otbl PTIMPTX_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return PTIMPTX_tab;}
		public PTIMPTX()
		{
			PTIMPTX_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// Every column here has siType 2 and lMaxLen 8, so each slot is 8 bytes
					// followed by a 2-byte gap, giving starts of 0, 10, 20 and so on up to 60.
					siColId      = 1,//ID
					szName       = "PtImpTx",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 0,
					lEndPos      = 8,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 2,//ID
					szName       = "PtImplnt",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 10,
					lEndPos      = 18,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 3,//ID
					szName       = "OrigRecNo",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 20,
					lEndPos      = 28,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 4,//ID
					szName       = "ActionType",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 30,
					lEndPos      = 38,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 5,//ID
					szName       = "Audit",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 40,
					lEndPos      = 48,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 6,//ID
					szName       = "Deleted",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 50,
					lEndPos      = 58,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 7,//ID
					szName       = "DeleteAudit",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 60,
					lEndPos      = 68,
					lMaxLen      = 8
				}
			};
			PTIMPTX_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {
					// There are three indexes: ORIGRECNO on column 3, PRIMARY on column 1 and
					// PTIMPLNTKEY on column 2. The position of each entry in this list, not its
					// siIdxId, is what the header's siPrimaryIdx counts.
					szTableName       = "PTIMPTX",
					siIdxId           = 1,
					szName            = "PTIMPTX_ORIGRECNO",//Name 
					siPrimary         = 0, 
					siUnique          = 0, 
					siFldsInKey       = 1,
					lKeyLen           = 10,
          siColIdxId = new Int16[] { 3 }
        },
				new stHdrOO4Oindex {
				szTableName       = "PTIMPTX",
				siIdxId           = 2,
				szName            = "PTIMPTX_PRIMARY",//Name 
				siPrimary         = 1, 
				siUnique          = 1, 
				siFldsInKey       = 1,
				lKeyLen           = 10,
          siColIdxId = new Int16[] { 1 }
        },
				new stHdrOO4Oindex {
					szTableName       = "PTIMPTX",
					siIdxId           = 3,
					szName            = "PTIMPTX_PTIMPLNTKEY",//Name 
					siPrimary         = 0, 
					siUnique          = 0, 
					siFldsInKey       = 1,
					lKeyLen           = 10,
          siColIdxId = new Int16[] { 2 }
        }
			};
			// lRecSize 70 is the last lEndPos, 68, plus 2, and lBufSize is 36 larger. siPrimaryIdx
			// 1 points at PTIMPTX_PRIMARY, the second entry of the index list, and siNumCol and
			// siNumIdx repeat the list lengths.
			PTIMPTX_tab = new stHdrOO4Otbl
			{
				szTableName = "PTIMPTX",//Table Name
				siNumCol    = 7,//Number of columns
				lRecSize    = 70,
				lBufSize    = 106,
				pColumn     = PTIMPTX_col, 
				siNumIdx    = 3,
				siPrimaryIdx = 1, 
				pIndex      = PTIMPTX_idx
			};
		}
	}
}
