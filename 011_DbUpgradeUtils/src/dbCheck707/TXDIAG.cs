/*
 * Builds an in-memory definition of the two-column TXDIAG table, with one unique primary index
 * over both columns and a table descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class TXDIAG
  {
    
    public TXDIAG()
    {
      // ChartTrx spans 0 to 8, and DiagCode starts two later at 10 with lMaxLen 9, one more than
      // its lPrec of 8.
      TXDIAG_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol{ siColId =  1,szName = "ChartTrx",siType = 2,lPrec =       10,lBegPos =       0,lEndPos =      8,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  2,szName = "DiagCode",siType = 96,lPrec =        8,lBegPos =      10,lEndPos =     19,lMaxLen =      9}, 
      };
      List<stHdrOO4Oindex> lstHdrOO4Oindex = new List<stHdrOO4Oindex>();
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TXDIAG",siIdxId = 1,szName = "TXDIAG_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  2,lKeyLen =     21,siColIdxId = new short[] {  1,  2, } }); 
      TXDIAG_idx = lstHdrOO4Oindex;
      // lRecSize 21 is DiagCode's lEndPos, 19, plus 2, and siPrimaryIdx 0 points at the single
      // index.
      TXDIAG_tab = new stHdrOO4Otbl { szTableName = "TXDIAG",siNumCol = 2,lRecSize = 21,lBufSize = 22,pColumn = TXDIAG_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = TXDIAG_idx}; 
    }
    public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
    public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }
    public stHdrOO4Otbl TXDIAG_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {  return TXDIAG_tab;  }
  }
}
