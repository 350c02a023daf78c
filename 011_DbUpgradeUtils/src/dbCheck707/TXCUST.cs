/*
 * Builds an in-memory definition of the TXCUST table: nine column descriptors, one two-column
 * primary index, and a table descriptor that references both lists and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class TXCUST
  {
    
    public TXCUST()
    {
      // Positions follow the same two-byte step. Heading, with lPrec 12, takes lMaxLen 13 and
      // spans 30 to 43, so Question starts at 45.
      TXCUST_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol{ siColId =  1,szName = "Treatme2",siType = 2,lPrec =       10,lBegPos =       0,lEndPos =      8,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  2,szName = "TxQuest",siType = 2,lPrec =       10,lBegPos =      10,lEndPos =     18,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  3,szName = "Item",siType = 2,lPrec =        5,lBegPos =      20,lEndPos =     28,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  4,szName = "Heading",siType = 96,lPrec =       12,lBegPos =      30,lEndPos =     43,lMaxLen =     13}, 
      new stHdrOO4Ocol{ siColId =  5,szName = "Question",siType = 1,lPrec =       20,lBegPos =      45,lEndPos =     66,lMaxLen =     21}, 
      new stHdrOO4Ocol{ siColId =  6,szName = "ResponseType",siType = 2,lPrec =        5,lBegPos =      68,lEndPos =     76,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  7,szName = "RespCode",siType = 2,lPrec =        5,lBegPos =      78,lEndPos =     86,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  8,szName = "Response",siType = 1,lPrec =       30,lBegPos =      88,lEndPos =    119,lMaxLen =     31}, 
      new stHdrOO4Ocol{ siColId =  9,szName = "Deleted",siType = 2,lPrec =        5,lBegPos =     121,lEndPos =    129,lMaxLen =      8}, 
      };
      List<stHdrOO4Oindex> lstHdrOO4Oindex = new List<stHdrOO4Oindex>();
      // The only index is the unique primary key on Treatme2 and TxQuest (columns 1 and 2). As the
      // first entry it sits at position 0, matching siPrimaryIdx below.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TXCUST",siIdxId = 1,szName = "TXCUST_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  2,lKeyLen =     20,siColIdxId = new short[] {  1,  2, } }); 
      TXCUST_idx = lstHdrOO4Oindex;
      // lRecSize 131 is Deleted's lEndPos, 129, plus 2. siNumCol 9 and siNumIdx 1 are not derived
      // from the lists, so a change to either list needs a matching change here.
      TXCUST_tab = new stHdrOO4Otbl { szTableName = "TXCUST",siNumCol = 9,lRecSize = 131,lBufSize = 162,pColumn = TXCUST_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = TXCUST_idx}; 
    }
    public List<stHdrOO4Ocol> TXCUST_col { get; set; }
    public List<stHdrOO4Oindex> TXCUST_idx { get; set; }
    public stHdrOO4Otbl TXCUST_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {  return TXCUST_tab;  }
  }
}
