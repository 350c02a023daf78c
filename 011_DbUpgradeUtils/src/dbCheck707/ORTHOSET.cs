/*
 * Builds the ORTHOSET table definition from two text columns, one primary-key index on the first
 * column and a table record linking both lists, which GetTableDefn returns.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class ORTHOSET
{
    public System.Collections.Generic.List<stHdrOO4Ocol> ORTHOSET_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> ORTHOSET_idx {get;set;}
    public stHdrOO4Otbl ORTHOSET_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn() {return ORTHOSET_tab;}
    public ORTHOSET()
    {


       // Code needs 6 + 1 = 7 positions (0 to 7) and Description needs 31 (9 to 40), the same
       // spacing and sizes as the first two OFFICE columns.
       ORTHOSET_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "Code",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 0,
                            lEndPos = 7,
                            lMaxLen = 7 },

                   new stHdrOO4Ocol()
                          { siColId = 2,
                            szName = "Description",
                            siType = 96,
                            lPrec = 30,
                            lBegPos = 9,
                            lEndPos = 40,
                            lMaxLen = 31 }};


       ORTHOSET_idx = new List<stHdrOO4Oindex>();
       // The key is Code alone, so lKeyLen is its end, 7, plus two, giving 9.
       ORTHOSET_idx.Add( new stHdrOO4Oindex() { szTableName = "ORTHOSET", siIdxId = 1, szName = "ORTHOSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}});



       // Record size 42 is the end of Description plus two. siNumCol 2 and siNumIdx 1 match the
       // list counts filled above, and siPrimaryIdx 0 is the position of the primary entry in the
       // index list.
       ORTHOSET_tab = new stHdrOO4Otbl()
              { szTableName = "ORTHOSET",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = @ORTHOSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @ORTHOSET_idx };
     }
}
}
