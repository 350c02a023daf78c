/*
 * Defines the OSSTAGE table in memory: six columns, a two-column primary key and a table record
 * that points at both lists. The constructor fills the columns, then the index, then the record,
 * and GetTableDefn returns the record. Unlike the single-key tables, this key spans the first two
 * columns, so its length reaches past the second column.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OSSTAGE
{
    public System.Collections.Generic.List<stHdrOO4Ocol> OSSTAGE_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> OSSTAGE_idx {get;set;}
    public stHdrOO4Otbl OSSTAGE_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn() {return OSSTAGE_tab;}
    public OSSTAGE()
    {


       // Set (type 2) occupies 0 to 8, and Code (type 96, lPrec 1) needs 2 positions, 10 to 12.
       // ShortDesc and Description (type 1) take lPrec + 1 positions, 9 and 31, starting at 14 and
       // 25. BkgColor and Inactive follow at 58 and 68, 8 positions each.
       OSSTAGE_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "Set",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 2,
                            szName = "Code",
                            siType = 96,
                            lPrec = 1,
                            lBegPos = 10,
                            lEndPos = 12,
                            lMaxLen = 2 },

                   new stHdrOO4Ocol()
                          { siColId = 3,
                            szName = "ShortDesc",
                            siType = 1,
                            lPrec = 8,
                            lBegPos = 14,
                            lEndPos = 23,
                            lMaxLen = 9 },

                   new stHdrOO4Ocol()
                          { siColId = 4,
                            szName = "Description",
                            siType = 1,
                            lPrec = 30,
                            lBegPos = 25,
                            lEndPos = 56,
                            lMaxLen = 31 },

                   new stHdrOO4Ocol()
                          { siColId = 5,
                            szName = "BkgColor",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 58,
                            lEndPos = 66,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 6,
                            szName = "Inactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 68,
                            lEndPos = 76,
                            lMaxLen = 8 }};


       OSSTAGE_idx = new List<stHdrOO4Oindex>();
       // siColIdxId {1, 2} names Set and Code by siColId in key order, and siFldsInKey 2 agrees
       // with the length of that array; lKeyLen 14 is the end of Code, 12, plus two.
       OSSTAGE_idx.Add( new stHdrOO4Oindex() { szTableName = "OSSTAGE", siIdxId = 1, szName = "OSSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[]{1, 2}});



       // lRecSize 78 is the end of Inactive, 76, plus two. Both lists are built first because
       // pColumn and pIndex take the objects the properties hold at this moment.
       OSSTAGE_tab = new stHdrOO4Otbl()
              { szTableName = "OSSTAGE",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 90,
                pColumn = @OSSTAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @OSSTAGE_idx };
     }
}
}
