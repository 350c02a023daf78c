/*
 * Describes the SYMBOL table: eight columns, one primary index on the Symbol text column, and the
 * header GetTableDefn returns, all built in the constructor in that order.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class SYMBOL
  {
    public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
    public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
    public stHdrOO4Otbl SYMBOL_tab { get; set; }
    /// <summary>
    /// Returns the header assigned in the constructor, unless SYMBOL_tab has been set later.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return SYMBOL_tab;
    }

    public SYMBOL()
    {
      #region SYMBOL_col = new List<stHdrOO4Ocol> { ... }
      // Spans follow the usual rule: end = begin + lMaxLen, and the next begin = end + 2. The text
      // columns take lPrec + 1 as lMaxLen (6 → 7, 30 → 31, 255 → 256), while CONTENT, of siType
      // 113, has lPrec 1 yet lMaxLen 484.
      SYMBOL_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="Symbol" , siType =96 , lPrec =6 , lBegPos =0 , lEndPos =7 , lMaxLen =7 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="Description" , siType =96 , lPrec =30 , lBegPos =9 , lEndPos =40 , lMaxLen =31 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="Filename" , siType =1 , lPrec =255 , lBegPos =42 , lEndPos =298 , lMaxLen =256 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="MirrorToSide" , siType =2 , lPrec =5 , lBegPos =300 , lEndPos =308 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =5 , szName ="MirrorToLower" , siType =2 , lPrec =5 , lBegPos =310 , lEndPos =318 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =6 , szName ="ShowDental" , siType =2 , lPrec =5 , lBegPos =320 , lEndPos =328 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =7 , szName ="ShowPerio" , siType =2 , lPrec =5 , lBegPos =330 , lEndPos =338 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =8 , szName ="CONTENT" , siType =113 , lPrec =1 , lBegPos =340 , lEndPos =824 , lMaxLen =484 }
      };
      #endregion

      #region SYMBOL_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> SYMBOL_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SYMBOL";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "SYMBOL_PRIMARY";
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      // 9 is Symbol's lMaxLen of 7 plus 2.
      stHdrOO4Oindex2.lKeyLen = 9;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      SYMBOL_LstIndex.Add(stHdrOO4Oindex2);
      SYMBOL_idx = SYMBOL_LstIndex;
      #endregion

      #region SYMBOL_tab = new stHdrOO4Otbl { ... }
      // lRecSize 826 is CONTENT's lEndPos 824 plus 2. siPrimaryIdx 0 is the position of
      // SYMBOL_PRIMARY, the single index.
      SYMBOL_tab = new stHdrOO4Otbl
      {
      szTableName = "SYMBOL",
      siNumCol = 8,
      lRecSize = 826,
      lBufSize = 862,
      pColumn = SYMBOL_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = SYMBOL_idx
      };
      #endregion
    }
  }
}
