/*
 * Builds a fixed description of the INVADJ table in its constructor: four columns at byte offsets
 * in a record, one unique primary index on InvAdj, and a table record that joins both with their
 * counts. GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class INVADJ
    {
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        public stHdrOO4Otbl INVADJ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INVADJ_tab;
        }

        public INVADJ()
        {
            // Each column starts two bytes past the previous column's lEndPos, and lEndPos minus
            // lBegPos equals lMaxLen. For example, Description runs from 9 to 40, so its lMaxLen
            // is 31, which is its lPrec of 30 plus one.
            this.INVADJ_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
      new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L }
            };
            this.INVADJ_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[] { 1 } }
        };
            // lRecSize 62 is Inactive's lEndPos of 60 plus two.
            this.INVADJ_tab = new stHdrOO4Otbl {
        szTableName = "INVADJ",
        siNumCol = 4,
        lRecSize = 62L,
        lBufSize = 74L,
        pColumn = this.INVADJ_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = this.INVADJ_idx
      };
        }

    }
}
