/*
 * Supplies the definition of the table stored as MLOG$_PTLETTER: seven column records, one index
 * record and a header referencing both, built in the constructor and returned by GetTableDefn. The
 * $ character appears in the stored szTableName, not in the class name.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class MLOG__PTLETTER
    {
        public List<stHdrOO4Ocol> MLOG__PTLETTER_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLETTER_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLETTER_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        { 
			return MLOG__PTLETTER_tab; 
		}
        
		/// <summary>
		/// CHANGE_VECTOR$$ is the only siType 0 column. Like the text columns, its lMaxLen is one
		/// above lPrec (255 to 256), and it spans 286 to 542. XID$$ keeps lMaxLen 8 even though its
		/// lPrec is 0.
		/// </summary>
		public MLOG__PTLETTER()
        { 
			// Columns
			MLOG__PTLETTER_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "M_ROW$$", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
				new stHdrOO4Ocol() { siColId = 3, szName = "SNAPTIME$$", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 278, lEndPos = 280, lMaxLen = 2 },
				new stHdrOO4Ocol() { siColId = 5, szName = "OLD_NEW$$", siType = 1, lPrec = 1, lBegPos = 282, lEndPos = 284, lMaxLen = 2 },
				new stHdrOO4Ocol() { siColId = 6, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 286, lEndPos = 542, lMaxLen = 256 },
				new stHdrOO4Ocol() { siColId = 7, szName = "XID$$", siType = 2, lPrec = 0, lBegPos = 544, lEndPos = 552, lMaxLen = 8 }
			};
			// Indexes
			List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();
			// The only index keys XID$$, column 7, at 8 + 2 = 10 bytes. No entry here has
			// siPrimary 1, and the header's siPrimaryIdx stays 0.
			lstIndex.Add(new stHdrOO4Oindex() { szTableName = "MLOG$_PTLETTER", siIdxId = 1, szName = "I_MLOG$_PTLETTER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
			MLOG__PTLETTER_idx = lstIndex;
			// Table
            MLOG__PTLETTER_tab = new stHdrOO4Otbl() { szTableName = "MLOG$_PTLETTER", siNumCol = 7, lRecSize = 554, lBufSize = 570, pColumn = MLOG__PTLETTER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MLOG__PTLETTER_idx };
		}
	}
}
