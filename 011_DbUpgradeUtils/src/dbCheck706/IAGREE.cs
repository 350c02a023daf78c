/*
 * Describes the IAGREE record layout: four 8-byte columns and one primary index on IAGREEDID. The
 * constructor builds the lists before the header that refers to them, and GetTableDefn returns
 * that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class IAGREE
    {
        public List<stHdrOO4Ocol> IAGREE_col { get; set; }

        public List<stHdrOO4Oindex> IAGREE_idx { get; set; }

        public stHdrOO4Otbl IAGREE_tab { get; set; }
    
        /// <summary>
        /// Returns IAGREE_tab as it stands at call time.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IAGREE_tab;
        }

        public IAGREE()
        {
            // DATEAGREED has siType 12 with lPrec 1, yet still takes a full 8-byte slot like the
            // siType 2 columns.
            IAGREE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "IAGREEDID", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "IUSER", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "DATEAGREED", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "TIMEAGREED", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // The single-column key gives lKeyLen 8 + 2 = 10.
            IAGREE_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() { szTableName = "IAGREE", siIdxId = 1, szName = "IAGREE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // lRecSize 40 is TIMEAGREED's lEndPos 38 plus 2.
            IAGREE_tab = new stHdrOO4Otbl() { szTableName = "IAGREE", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = IAGREE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = IAGREE_idx};
        }
    }
}
