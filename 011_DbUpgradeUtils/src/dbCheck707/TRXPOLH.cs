/*
 * Builds an in-memory definition of the TRXPOLH table: 16 column descriptors, two index
 * descriptors, and a table descriptor returned by GetTableDefn. Its columns repeat the TRXPOL
 * layout with one extra leading TrxPolH column, so every later column sits ten bytes further on.
 * For example, PreAuth moves from 50 to 60 and Audit moves from 153 to 163. The table descriptor
 * is built last because it keeps references to both lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class TRXPOLH
  {
    
    public TRXPOLH()
    {
      // lEndPos is lBegPos plus lMaxLen and the next column starts two later, so TrxPolH occupies
      // 0 to 8 and TrxPol begins at 10.
      TRXPOLH_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol{ siColId =  1,szName = "TrxPolH",siType = 2,lPrec =       10,lBegPos =       0,lEndPos =      8,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  2,szName = "TrxPol",siType = 2,lPrec =       10,lBegPos =      10,lEndPos =     18,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  3,szName = "PolicyId",siType = 2,lPrec =       10,lBegPos =      20,lEndPos =     28,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  4,szName = "Type",siType = 2,lPrec =        5,lBegPos =      30,lEndPos =     38,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  5,szName = "Id",siType = 2,lPrec =       10,lBegPos =      40,lEndPos =     48,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  6,szName = "Treatment",siType = 2,lPrec =        5,lBegPos =      50,lEndPos =     58,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  7,szName = "PreAuth",siType = 1,lPrec =       20,lBegPos =      60,lEndPos =     81,lMaxLen =     21}, 
      new stHdrOO4Ocol{ siColId =  8,szName = "PreAuthStartDate",siType = 12,lPrec =        1,lBegPos =      83,lEndPos =     91,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  9,szName = "PreAuthEndDate",siType = 12,lPrec =        1,lBegPos =      93,lEndPos =    101,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 10,szName = "SubmitDate",siType = 12,lPrec =        1,lBegPos =     103,lEndPos =    111,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 11,szName = "Submitted",siType = 2,lPrec =        5,lBegPos =     113,lEndPos =    121,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 12,szName = "Received",siType = 2,lPrec =        5,lBegPos =     123,lEndPos =    131,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 13,szName = "ReceiveDate",siType = 12,lPrec =        1,lBegPos =     133,lEndPos =    141,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 14,szName = "Denied",siType = 2,lPrec =        5,lBegPos =     143,lEndPos =    151,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 15,szName = "ServAuthException",siType = 2,lPrec =        5,lBegPos =     153,lEndPos =    161,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 16,szName = "Audit",siType = 2,lPrec =       10,lBegPos =     163,lEndPos =    171,lMaxLen =      8}, 
      };
      List<stHdrOO4Oindex> lstHdrOO4Oindex = new List<stHdrOO4Oindex>();
      // The unique primary key is TrxPolH (column 1). As the first entry it sits at position 0,
      // matching siPrimaryIdx below.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXPOLH",siIdxId = 1,szName = "TRXPOLH_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =     10,siColIdxId = new short[] {  1, } }); 
      // This non-unique index covers column 2, TrxPol, the same name that TRXPOL uses for its own
      // primary key column.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXPOLH",siIdxId = 2,szName = "TRXPOLH_TRXPOL",siPrimary =  0,siUnique =  0,siFldsInKey =  1,lKeyLen =     10,siColIdxId = new short[] {  2, } }); 
      TRXPOLH_idx = lstHdrOO4Oindex;
      // lRecSize 173 is Audit's lEndPos, 171, plus 2. The counts 16 and 2 are literals that match
      // the lists but do not follow later changes to them.
      TRXPOLH_tab = new stHdrOO4Otbl { szTableName = "TRXPOLH",siNumCol = 16,lRecSize = 173,lBufSize = 258,pColumn = TRXPOLH_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = TRXPOLH_idx}; 
    }
    public List<stHdrOO4Ocol> TRXPOLH_col { get; set; }
    public List<stHdrOO4Oindex> TRXPOLH_idx { get; set; }
    public stHdrOO4Otbl TRXPOLH_tab { get; set; }
    /// <summary>
    /// Returns the descriptor currently held in TRXPOLH_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {  return TRXPOLH_tab;  }
  }
}
