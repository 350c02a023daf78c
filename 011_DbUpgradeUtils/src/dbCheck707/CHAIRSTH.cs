/*
 * Describes the fixed layout of the CHAIRSTH table as plain data. The constructor fills five
 * column records, one primary index and a table record that points at both, and GetTableDefn hands
 * that table record back. Nothing here reads or writes storage.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707 {
  public class CHAIRSTH {
    public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }
    public List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
    public stHdrOO4Otbl CHAIRSTH_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {
      return CHAIRSTH_tab;
    }
    public CHAIRSTH() {
      CHAIRSTH_col = new List<stHdrOO4Ocol>(){
        new stHdrOO4Ocol() {siColId=1, szName="ChairStH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new stHdrOO4Ocol() {siColId=2, szName="Chair", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new stHdrOO4Ocol() {siColId=3, szName="ClinicTime", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new stHdrOO4Ocol() {siColId=4, szName="CNState", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7 },
        new stHdrOO4Ocol() {siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8 }
      };
      List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
      i.Add(new stHdrOO4Oindex() {szTableName="CHAIRSTH", siIdxId=1, szName="CHAIRSTH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } });
      CHAIRSTH_idx = i;
      // lRecSize 49 equals the last column's lEndPos 47 plus 2, and siPrimaryIdx 0 is the
      // zero-based list position of CHAIRSTH_PRIMARY.
      CHAIRSTH_tab = new stHdrOO4Otbl() {szTableName="CHAIRSTH", siNumCol=5, lRecSize=49, lBufSize=66, pColumn = CHAIRSTH_col, siNumIdx=1, siPrimaryIdx=0, pIndex = CHAIRSTH_idx};
    }
  }
}
