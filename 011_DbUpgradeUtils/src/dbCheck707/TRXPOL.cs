/*
 * Builds an in-memory definition of the TRXPOL table: 15 column descriptors with type codes,
 * precisions and byte positions, three index descriptors keyed by column number, and a table
 * descriptor returned by GetTableDefn. The columns are built before the indexes, and the table
 * descriptor comes last because it holds references to both lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class TRXPOL
  {
    
    public TRXPOL()
    {
      // Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
      // lMaxLen. PreAuth, with lPrec 20 and lMaxLen 21, runs from 50 to 71, so PreAuthStartDate
      // starts at 73.
      TRXPOL_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol{ siColId =  1,szName = "TrxPol",siType = 2,lPrec =       10,lBegPos =       0,lEndPos =      8,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  2,szName = "PolicyId",siType = 2,lPrec =       10,lBegPos =      10,lEndPos =     18,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  3,szName = "Type",siType = 2,lPrec =        5,lBegPos =      20,lEndPos =     28,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  4,szName = "Id",siType = 2,lPrec =       10,lBegPos =      30,lEndPos =     38,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  5,szName = "Treatment",siType = 2,lPrec =        5,lBegPos =      40,lEndPos =     48,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  6,szName = "PreAuth",siType = 1,lPrec =       20,lBegPos =      50,lEndPos =     71,lMaxLen =     21}, 
      new stHdrOO4Ocol{ siColId =  7,szName = "PreAuthStartDate",siType = 12,lPrec =        1,lBegPos =      73,lEndPos =     81,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  8,szName = "PreAuthEndDate",siType = 12,lPrec =        1,lBegPos =      83,lEndPos =     91,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  9,szName = "SubmitDate",siType = 12,lPrec =        1,lBegPos =      93,lEndPos =    101,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 10,szName = "Submitted",siType = 2,lPrec =        5,lBegPos =     103,lEndPos =    111,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 11,szName = "Received",siType = 2,lPrec =        5,lBegPos =     113,lEndPos =    121,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 12,szName = "ReceiveDate",siType = 12,lPrec =        1,lBegPos =     123,lEndPos =    131,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 13,szName = "Denied",siType = 2,lPrec =        5,lBegPos =     133,lEndPos =    141,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 14,szName = "ServAuthException",siType = 2,lPrec =        5,lBegPos =     143,lEndPos =    151,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 15,szName = "Audit",siType = 2,lPrec =       10,lBegPos =     153,lEndPos =    161,lMaxLen =      8}, 
      };
      List<stHdrOO4Oindex> lstHdrOO4Oindex = new List<stHdrOO4Oindex>();
      // This is a non-unique index on the single column 6, PreAuth.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXPOL",siIdxId = 1,szName = "TRXPOL_PREAUTH",siPrimary =  0,siUnique =  0,siFldsInKey =  1,lKeyLen =     23,siColIdxId = new short[] {  6, } }); 
      // The unique primary key is TrxPol alone (column 1). As the second entry it sits at
      // zero-based position 1, the value siPrimaryIdx holds below.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXPOL",siIdxId = 2,szName = "TRXPOL_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =     10,siColIdxId = new short[] {  1, } }); 
      // This is a non-unique key over Type, Id and Treatment (columns 3 to 5).
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXPOL",siIdxId = 3,szName = "TRXPOL_TRXKEY",siPrimary =  0,siUnique =  0,siFldsInKey =  3,lKeyLen =     30,siColIdxId = new short[] {  3,  4,  5, } }); 
      TRXPOL_idx = lstHdrOO4Oindex;
      // lRecSize 163 is Audit's lEndPos, 161, plus 2. siNumCol 15 and siNumIdx 3 are literals that
      // match the list counts but are not derived from them.
      TRXPOL_tab = new stHdrOO4Otbl { szTableName = "TRXPOL",siNumCol = 15,lRecSize = 163,lBufSize = 242,pColumn = TRXPOL_col,siNumIdx = 3,siPrimaryIdx = 1,pIndex = TRXPOL_idx}; 
    }
    public List<stHdrOO4Ocol> TRXPOL_col { get; set; }
    public List<stHdrOO4Oindex> TRXPOL_idx { get; set; }
    public stHdrOO4Otbl TRXPOL_tab { get; set; }
    /// <summary>
    /// Returns the descriptor currently held in TRXPOL_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {  return TRXPOL_tab;  }
  }
}
