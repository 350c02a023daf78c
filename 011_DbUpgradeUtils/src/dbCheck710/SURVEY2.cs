/*
 * Describes the seven-column SURVEY2 table: first its columns, then two indexes, then the header
 * that ties them together, which GetTableDefn returns. Nothing is read or written here; these are
 * fixed values.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class SURVEY2
  {
    public List<stHdrOO4Ocol> SURVEY2_col { get; set; }
    public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }
    public stHdrOO4Otbl SURVEY2_tab { get; set; }
    /// <summary>
    /// Returns whatever SURVEY2_tab holds. Its setter is public, so a later assignment replaces the
    /// header built in the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return SURVEY2_tab;
    }

    public SURVEY2()
    {
      #region SURVEY2_col = new List<stHdrOO4Ocol> { ... }
      // Six columns of length 8 sit at a stride of 10 (0, 10, ..., 50). Text then runs from 60 to
      // 188, and its lMaxLen of 128 is lPrec 127 plus one.
      SURVEY2_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="Auto" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="Category" , siType =2 , lPrec =10 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="TopicId" , siType =2 , lPrec =10 , lBegPos =20 , lEndPos =28 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="QuestIndex" , siType =2 , lPrec =10 , lBegPos =30 , lEndPos =38 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =5 , szName ="Type" , siType =2 , lPrec =10 , lBegPos =40 , lEndPos =48 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =6 , szName ="Status" , siType =2 , lPrec =10 , lBegPos =50 , lEndPos =58 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =7 , szName ="Text" , siType =96 , lPrec =127 , lBegPos =60 , lEndPos =188 , lMaxLen =128 }
      };
      #endregion

      #region SURVEY2_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> SURVEY2_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SURVEY2";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "SURVEY2_Category";
      stHdrOO4Oindex2.siPrimary = 0;
      stHdrOO4Oindex2.siUnique = 0;
      // The three key columns (Category, TopicId and QuestIndex, siColId 2 to 4) each add lMaxLen
      // 8 + 2, so lKeyLen is 30. siFldsInKey matches the length of siColIdxId.
      stHdrOO4Oindex2.siFldsInKey = 3;
      stHdrOO4Oindex2.lKeyLen = 30;
      stHdrOO4Oindex2.siColIdxId = new short[3] { 2, 3, 4
};
      SURVEY2_LstIndex.Add(stHdrOO4Oindex2);
      // A fresh instance is created so no field of the Category index carries over into the
      // primary one.
      stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SURVEY2";
      stHdrOO4Oindex2.siIdxId = 2;
      stHdrOO4Oindex2.szName = "SURVEY2_PRIMARY";
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      stHdrOO4Oindex2.lKeyLen = 10;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      SURVEY2_LstIndex.Add(stHdrOO4Oindex2);
      SURVEY2_idx = SURVEY2_LstIndex;
      #endregion

      #region SURVEY2_tab = new stHdrOO4Otbl { ... }
      // lRecSize 190 is Text's lEndPos 188 plus 2. siNumCol and siNumIdx equal the list counts,
      // and siPrimaryIdx 1 points at SURVEY2_PRIMARY, the second entry in the index list.
      SURVEY2_tab = new stHdrOO4Otbl
      {
      szTableName = "SURVEY2",
      siNumCol = 7,
      lRecSize = 190,
      lBufSize = 222,
      pColumn = SURVEY2_col,
      siNumIdx = 2,
      siPrimaryIdx = 1,
      pIndex = SURVEY2_idx
      };
      #endregion
    }
  }
}
