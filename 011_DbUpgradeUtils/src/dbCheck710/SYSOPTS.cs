/*
 * Describes the SYSOPTS table: Name, Value, Type and Description columns, a single unique primary
 * index on Name, and a header built last from both lists and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class SYSOPTS
  {
    public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
    public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
    public stHdrOO4Otbl SYSOPTS_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SYSOPTS_tab;
    }

    public SYSOPTS()
    {
      #region SYSOPTS_col = new List<stHdrOO4Ocol> { ... }
      // Text columns take lPrec + 1 as their lMaxLen (255 → 256, 1000 → 1001), and each column
      // starts two past the previous end. For example, Value ends at 1259, so Type starts at 1261.
      SYSOPTS_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="Name" , siType =1 , lPrec =255 , lBegPos =0 , lEndPos =256 , lMaxLen =256 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="Value" , siType =1 , lPrec =1000 , lBegPos =258 , lEndPos =1259 , lMaxLen =1001 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="Type" , siType =2 , lPrec =5 , lBegPos =1261 , lEndPos =1269 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="Description" , siType =1 , lPrec =1000 , lBegPos =1271 , lEndPos =2272 , lMaxLen =1001 }
      };
      #endregion

      #region SYSOPTS_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> SYSOPTS_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SYSOPTS";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "SYSOPTS_PRIMARY";
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      // Name's lMaxLen of 256 plus 2 gives 258.
      stHdrOO4Oindex2.lKeyLen = 258;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      SYSOPTS_LstIndex.Add(stHdrOO4Oindex2);
      SYSOPTS_idx = SYSOPTS_LstIndex;
      #endregion

      #region SYSOPTS_tab = new stHdrOO4Otbl { ... }
      // lRecSize 2274 is Description's lEndPos 2272 plus 2. siPrimaryIdx 0 is the position of the
      // only index.
      SYSOPTS_tab = new stHdrOO4Otbl
      {
      szTableName = "SYSOPTS",
      siNumCol = 4,
      lRecSize = 2274,
      lBufSize = 2278,
      pColumn = SYSOPTS_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = SYSOPTS_idx
      };
      #endregion
    }
  }
}
