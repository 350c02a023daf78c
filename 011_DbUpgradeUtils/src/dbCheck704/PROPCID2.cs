/*
 * Defines the one-column PROPCID2 table as literal data: a ChartId text column, a unique primary
 * index on it, and a header that shares both lists by reference.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
 public  class PROPCID2
 {
        public List<stHdrOO4Ocol> PROPCID2_col { get; set; }

public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }

public stHdrOO4Otbl PROPCID2_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
        {
            return PROPCID2_tab;
        }

public  PROPCID2()
{
          // Type 96 with lPrec 10 gives lMaxLen 11, spanning 0 to 11; lRecSize 13 below adds the
          // usual two-byte gap after it.
          this.PROPCID2_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol() {siColId=1,szName="ChartId",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11}
        };

    List<stHdrOO4Oindex> lst_PROPCID2_index = new List<stHdrOO4Oindex>();

                // lKeyLen 13 is ChartId's lMaxLen 11 plus 2, which here equals the whole record
                // size.
                lst_PROPCID2_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROPCID2",
                    siIdxId = 1,
                    szName = "PROPCID2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] {  1}
                });

                this.PROPCID2_idx = lst_PROPCID2_index;

                this.PROPCID2_tab = new stHdrOO4Otbl()
                {
                     szTableName = "PROPCID2",
                     siNumCol  =1,
                     lRecSize = 13,
                     lBufSize = 14,
                     pColumn = this.PROPCID2_col,
                     siNumIdx = 1,
                     siPrimaryIdx =0,
                     pIndex = this.PROPCID2_idx
                };
}
}
}
