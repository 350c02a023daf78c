/*
 * Describes the ORAPARAM table in memory: four columns, a single-column primary key and a table
 * record that refers to both lists. The constructor builds them in that order, and GetTableDefn
 * returns the record. It keeps the same layout rules as the other table classes here, but its long
 * Value column pushes the record size past four thousand.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class ORAPARAM
{
    public System.Collections.Generic.List<stHdrOO4Ocol> ORAPARAM_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> ORAPARAM_idx {get;set;}
    public stHdrOO4Otbl ORAPARAM_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn() {return ORAPARAM_tab;}
    public ORAPARAM()
    {


       // Name (type 1, lPrec 80) takes 81 positions, 0 to 81, and Value takes lPrec + 1 = 4001, 83
       // to 4084. The two type 2 columns then sit at 4086 and 4096, each 8 long.
       ORAPARAM_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "Name",
                            siType = 1,
                            lPrec = 80,
                            lBegPos = 0,
                            lEndPos = 81,
                            lMaxLen = 81 },

                   new stHdrOO4Ocol()
                          { siColId = 2,
                            szName = "Value",
                            siType = 1,
                            lPrec = 4000,
                            lBegPos = 83,
                            lEndPos = 4084,
                            lMaxLen = 4001 },

                   new stHdrOO4Ocol()
                          { siColId = 3,
                            szName = "Degree",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 4086,
                            lEndPos = 4094,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 4,
                            szName = "Inactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 4096,
                            lEndPos = 4104,
                            lMaxLen = 8 }};


       ORAPARAM_idx = new List<stHdrOO4Oindex>();
       // lKeyLen 83 is the end of Name, 81, plus two, which is also where Value begins.
       ORAPARAM_idx.Add( new stHdrOO4Oindex() { szTableName = "ORAPARAM", siIdxId = 1, szName = "ORAPARAM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 83, siColIdxId = new short[]{1}});



       // lRecSize 4106 is the end of Inactive, 4104, plus two, and lBufSize is 16 more. The lists
       // are built before this point because pColumn and pIndex receive the same list objects the
       // properties hold.
       ORAPARAM_tab = new stHdrOO4Otbl()
              { szTableName = "ORAPARAM",
                siNumCol = 4,
                lRecSize = 4106,
                lBufSize = 4122,
                pColumn = @ORAPARAM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @ORAPARAM_idx };
     }
}
}
