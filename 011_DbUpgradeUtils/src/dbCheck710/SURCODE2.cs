/*
 * Holds a fixed description of the SURCODE2 table. The constructor builds its column list, then
 * its index list, then a table header that points at both, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class SURCODE2
  {
    public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
    public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
    public stHdrOO4Otbl SURCODE2_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SURCODE2_tab;
    }

    public SURCODE2()
    {
      #region SURCODE2_col = new List<stHdrOO4Ocol> { ... }
      // Each column ends at lBegPos + lMaxLen, and the next column begins two past that end. For
      // example, Code spans 10 to 16 (length 6), so Description starts at 18.
      SURCODE2_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="Auto" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="Code" , siType =96 , lPrec =5 , lBegPos =10 , lEndPos =16 , lMaxLen =6 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="Description" , siType =96 , lPrec =25 , lBegPos =18 , lEndPos =44 , lMaxLen =26 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="Signature" , siType =2 , lPrec =5 , lBegPos =46 , lEndPos =54 , lMaxLen =8 }
      };
      #endregion

      #region SURCODE2_idx = new List<stHdrOO4Oindex> { ... }
      // The indexes are added to this one list in order.
      List<stHdrOO4Oindex> SURCODE2_LstIndex = new List<stHdrOO4Oindex>();
      // lKeyLen is the sum of lMaxLen + 2 over the columns whose siColId values appear in
      // siColIdxId. Here Code gives 6 + 2 = 8.
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SURCODE2";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "SURCODE2_Code";
      stHdrOO4Oindex2.siPrimary = 0;
      stHdrOO4Oindex2.siUnique = 0;
      stHdrOO4Oindex2.siFldsInKey = 1;
      stHdrOO4Oindex2.lKeyLen = 8;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 2
};
      SURCODE2_LstIndex.Add(stHdrOO4Oindex2);
      // A new instance is created so the second index does not start from the first index's
      // values.
      stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SURCODE2";
      stHdrOO4Oindex2.siIdxId = 2;
      stHdrOO4Oindex2.szName = "SURCODE2_PRIMARY";
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      stHdrOO4Oindex2.lKeyLen = 10;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      SURCODE2_LstIndex.Add(stHdrOO4Oindex2);
      SURCODE2_idx = SURCODE2_LstIndex;
      #endregion

      #region SURCODE2_tab = new stHdrOO4Otbl { ... }
      // The header is built last because its initializer reads SURCODE2_col and SURCODE2_idx,
      // which would still be null earlier. lRecSize 56 is the last lEndPos 54 plus 2, and
      // siPrimaryIdx 1 is the zero-based list position of SURCODE2_PRIMARY.
      SURCODE2_tab = new stHdrOO4Otbl
      {
      szTableName = "SURCODE2",
      siNumCol = 4,
      lRecSize = 56,
      lBufSize = 58,
      pColumn = SURCODE2_col,
      siNumIdx = 2,
      siPrimaryIdx = 1,
      pIndex = SURCODE2_idx
      };
      #endregion
    }
  }
}
