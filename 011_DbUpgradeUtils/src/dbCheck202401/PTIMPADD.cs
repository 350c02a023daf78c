/*
 * Defines the two-column PTIMPADD table, keyed uniquely by PtImplnt, and returns it from
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Web;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
  public class PTIMPADD {
    public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }
    public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }
    public stHdrOO4Otbl PTIMPADD_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return this.PTIMPADD_tab; }

    public PTIMPADD() {
      // ReadableBarCode follows the siType 1 pattern in which lMaxLen is lPrec plus one: 1000
      // gives 1001. It therefore ends at 10 + 1001 = 1011.
      PTIMPADD_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001 },
      };
      this.PTIMPADD_idx = new List<stHdrOO4Oindex>();
      this.PTIMPADD_idx.Add(new stHdrOO4Oindex() {
        szTableName = "PTIMPADD", siIdxId = 1, szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // lRecSize 1013 is 1011 plus 2. siNumCol 2 and siNumIdx 1 equal the counts of the lists
      // built above.
      this.PTIMPADD_tab = new stHdrOO4Otbl() {
        szTableName = "PTIMPADD", siNumCol = 2, lRecSize = 1013, lBufSize = 1014, pColumn = PTIMPADD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTIMPADD_idx
      };
    }
  }

}
