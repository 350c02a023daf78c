/*
 * Builds the fixed definition of the ALTPHONE table: seven columns, one unique primary index on
 * the first column, and a header that GetTableDefn returns.
 */
using System.Collections.Generic; 
using DbUpgradeUtils; 
using DbUpgradeUtils.dbCheckShared; 
 
namespace DbUpgradeUtils.dbCheck706
{
    public class ALTPHONE
    {
        public List<stHdrOO4Ocol> ALTPHONE_col { get; set; }
        public List<stHdrOO4Oindex> ALTPHONE_idx { get; set; }
        public stHdrOO4Otbl ALTPHONE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALTPHONE_tab;
        } 
        public ALTPHONE()
        {
            // Widths vary here instead of the usual 8 bytes. For siType 1 and 96 columns lMaxLen
            // is lPrec + 1 (Description 30 gives 31), and each lBegPos is the previous lEndPos +
            // 2. For example, Description ends at 51, so Reference starts at 53.
            ALTPHONE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AltPhone", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Reference", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Area", siType = 1, lPrec = 4, lBegPos = 62, lEndPos = 67, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 6, szName = "Telephone", siType = 1, lPrec = 8, lBegPos = 69, lEndPos = 78, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 7, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7 },
            }; 
 
            List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALTPHONE", siIdxId = 1, szName = "ALTPHONE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ALTPHONE_idx = tmpidx; 
 
            // lRecSize 89 is Ext's lEndPos (87) plus 2. With a single index at list position 0,
            // siPrimaryIdx is 0.
            ALTPHONE_tab = new stHdrOO4Otbl { szTableName = "ALTPHONE", siNumCol = 7, lRecSize = 89, lBufSize = 106, pColumn = this.ALTPHONE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.ALTPHONE_idx }; 
        }
    }
}
