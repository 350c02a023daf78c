/*
 * Describes the INVHOLD table as data only. The constructor fills a four-column layout, a single
 * unique primary index, and a table record built from them, and GetTableDefn returns that record
 * unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class INVHOLD
    {
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl INVHOLD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INVHOLD_tab;
        }

        public INVHOLD()
        {
            this.INVHOLD_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "InvHold", siType = 96, lPrec = 6, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
      new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 4, szName = "IsInDispute", siType = 2, lPrec = 5, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L }
            };
            // lKeyLen 9 is InvHold's lMaxLen of 7 plus two, matching the two-byte gap left after
            // each column in the record.
            this.INVHOLD_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[] { 1 } }
        };
            // This is built after the column and index lists so that pColumn and pIndex are not
            // given null. siNumCol and siNumIdx are set by hand and here equal the sizes of those
            // lists, 4 and 1.
            this.INVHOLD_tab = new stHdrOO4Otbl {
        szTableName = "INVHOLD",
        siNumCol = 4,
        lRecSize = 62L,
        lBufSize = 74L,
        pColumn = this.INVHOLD_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = this.INVHOLD_idx
      };
        }

    }
}
