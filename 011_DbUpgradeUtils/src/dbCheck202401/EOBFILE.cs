/*
 * Builds the definition of a five-column table with one primary index on its first column. The
 * constructor fills the columns, then the index, then the table descriptor that reads both and
 * that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBFILE
    {
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }

        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }

        public stHdrOO4Otbl EOBFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }

        public EOBFILE()
        {
            // CONTENT has type code 113 and spans 484 bytes, from 278 to 762, making it the widest
            // column here; Audit then begins at 764 after the 2-byte gap.
            EOBFILE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 764, lEndPos = 772, lMaxLen = 8 }
            };
            
            // The single entry is the primary key, so its lKeyLen is EOBFile's 8 bytes plus 2,
            // giving 10.
            EOBFILE_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex { szTableName = "EOBFILE", siIdxId = 1, szName = "EOBFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                }
            };

            // siPrimaryIdx 0 names the only index by its list position; lRecSize 774 is Audit's
            // lEndPos 772 plus 2.
            EOBFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBFILE",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,
                pColumn = EOBFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBFILE_idx
            };
        }
    }
}
