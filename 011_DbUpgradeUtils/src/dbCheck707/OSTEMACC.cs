/*
 * Builds the OSTEMACC table definition from three columns that share type 2, a primary key over
 * the first two and a table record that refers to both lists, which GetTableDefn returns.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OSTEMACC
{
    public System.Collections.Generic.List<stHdrOO4Ocol> OSTEMACC_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> OSTEMACC_idx {get;set;}
    public stHdrOO4Otbl OSTEMACC_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn() {return OSTEMACC_tab;}
    public OSTEMACC()
    {


       // All three columns are type 2 and 8 positions long whatever their lPrec (10, 10 and 5).
       // They therefore sit at 0, 10 and 20, with ends at 8, 18 and 28.
       OSTEMACC_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "OSTempl",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 2,
                            szName = "SLevel",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 3,
                            szName = "Access",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 20,
                            lEndPos = 28,
                            lMaxLen = 8 }};


       OSTEMACC_idx = new List<stHdrOO4Oindex>();
       // The key covers OSTempl and SLevel (siColId 1 and 2), so lKeyLen is the end of SLevel, 18,
       // plus two, giving 20. Only Access lies outside the key.
       OSTEMACC_idx.Add( new stHdrOO4Oindex() { szTableName = "OSTEMACC", siIdxId = 1, szName = "OSTEMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}});



       // lRecSize 30 is the end of Access plus two, and lBufSize adds 12. siNumCol 3 matches the
       // column list.
       OSTEMACC_tab = new stHdrOO4Otbl()
              { szTableName = "OSTEMACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = @OSTEMACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @OSTEMACC_idx };
     }
}
}
