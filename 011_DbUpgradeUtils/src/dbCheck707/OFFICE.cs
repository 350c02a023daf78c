/*
 * Builds a fixed in-memory description of the OFFICE table: four column definitions, one
 * primary-key index and a table record that points at both lists. The constructor fills the column
 * list first, then the index list, then the table record, and GetTableDefn hands back that record.
 * Each column starts two positions past the end of the one before it, and the record size and key
 * length keep the same spacing.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OFFICE
{
    /// <summary>
    /// Filled by the constructor and handed to OFFICE_tab as pColumn, so both refer to one list
    /// object; if this property is later given a new list, the table record still points at the old
    /// one.
    /// </summary>
    public System.Collections.Generic.List<stHdrOO4Ocol> OFFICE_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> OFFICE_idx {get;set;}
    public stHdrOO4Otbl OFFICE_tab {get;set;}
    /// <summary>
    /// Returns whatever OFFICE_tab holds; once the constructor has run, that is the record built at
    /// its end.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {return OFFICE_tab;}
    public OFFICE()
    {


       // Offsets chain with a gap of two: Office spans 0 to 7, so Description begins at 9 and ends
       // at 9 + 31 = 40, and Inactive begins at 42. For the type 96 columns lMaxLen is lPrec + 1
       // (6 gives 7, 30 gives 31), while the two type 2 columns take 8 whatever their lPrec.
       OFFICE_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "Office",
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
                            lMaxLen = 31 },

                   new stHdrOO4Ocol()
                          { siColId = 3,
                            szName = "Inactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 42,
                            lEndPos = 50,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 4,
                            szName = "Color",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 52,
                            lEndPos = 60,
                            lMaxLen = 8 }};


       OFFICE_idx = new List<stHdrOO4Oindex>();
       // lKeyLen 9 is the end of Office (7) plus the gap of two; siColIdxId holds siColId values,
       // here only Office.
       OFFICE_idx.Add( new stHdrOO4Oindex() { szTableName = "OFFICE", siIdxId = 1, szName = "OFFICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}});



       // Runs after both lists exist, because pColumn and pIndex take the lists the properties
       // hold at this point, and earlier they would still be null; lRecSize 62 is the last end
       // position, 60, plus two.
       OFFICE_tab = new stHdrOO4Otbl()
              { szTableName = "OFFICE",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = @OFFICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @OFFICE_idx };
     }
}
}
