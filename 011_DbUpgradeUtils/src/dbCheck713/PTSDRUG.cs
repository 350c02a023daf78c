/*
 * Describes the PTSDRUG table as constant data: seventeen column records, two index records, and a
 * header that ties them together with record and buffer sizes given as literals. The constructor
 * fills the column list, then the index list, then the header, which takes both lists as pColumn
 * and pIndex. GetTableDefn hands that header out. Besides the 8-position columns, the layout has
 * an 11-position Drug column and a 16-position ShortName column, and these stretch the record to
 * 181.
 */
using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Every instance is built from the same constants, so two instances describe the same table
  /// while holding lists that each constructor call creates anew.
  /// </summary>
  public class PTSDRUG
  {
    /// <summary>
    /// Seventeen column descriptors, numbered 1 to 17 by siColId in list order. Indexes name their
    /// key columns by these numbers; for example, PTSDRUG_APPTKEY uses 2, which is the Appointment
    /// entry.
    /// </summary>
    public List<stHdrOO4Ocol> PTSDRUG_col { get; set; }
    /// <summary>
    /// The non-primary APPTKEY comes first and PRIMARY second, which is why the header's zero-based
    /// siPrimaryIdx is 1 while PRIMARY's own siIdxId is 2. Reordering these entries without
    /// changing siPrimaryIdx would point the header at the wrong index.
    /// </summary>
    public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
    /// <summary>
    /// The header's siNumCol (17) and siNumIdx (2) duplicate the list counts as literals. lBufSize
    /// (270) is not derived from anything here. All three must be edited by hand when the layout
    /// changes.
    /// </summary>
    public stHdrOO4Otbl PTSDRUG_tab { get; set; }

    /// <summary>
    /// Returns the current PTSDRUG_tab value unchanged; no lookup, rebuild or check takes place.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSDRUG_tab;
    }

    /// <summary>
    /// The column and index blocks must run before the header block, because the header reads both
    /// properties; in the other order, pColumn and pIndex would receive null.
    /// </summary>
    public PTSDRUG()
    {
      //##########PTSDRUG_col BEGIN
      this.PTSDRUG_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Each lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos
                          // minus lBegPos. Traced: PtSDrug 0–8, Appointment 10–18, then Drug
                          // 20–31, which is 11 wide, so AnesUnit starts at 33 rather than 30.
                          // Every later column carries that 3-position offset, down to ShortName
                          // at 163–179, which is 16 wide. Its end of 179 plus the gap of 2 gives
                          // lRecSize 181. Inserting or resizing a column means shifting all
                          // positions after it and lRecSize.
                          siColId =    1,
                          szName =     "PtSDrug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    0,
                          lEndPos =    8,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    2,
                          szName =     "Appointment",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    10,
                          lEndPos =    18,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    3,
                          szName =     "Drug",
                          siType =     96,
                          lPrec =      10,
                          lBegPos =    20,
                          lEndPos =    31,
                          lMaxLen =    11
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    4,
                          szName =     "AnesUnit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    33,
                          lEndPos =    41,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    5,
                          szName =     "AnesDelv",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    43,
                          lEndPos =    51,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    6,
                          szName =     "AnesGaug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    53,
                          lEndPos =    61,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    7,
                          szName =     "Deleted",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    63,
                          lEndPos =    71,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    8,
                          szName =     "Audit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    73,
                          lEndPos =    81,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    9,
                          szName =     "Order",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    83,
                          lEndPos =    91,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    10,
                          szName =     "OtherDrug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    93,
                          lEndPos =    101,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    11,
                          szName =     "Waste",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    103,
                          lEndPos =    111,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    12,
                          szName =     "WasteAmount",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    113,
                          lEndPos =    121,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    13,
                          szName =     "WasteDeleted",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    123,
                          lEndPos =    131,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    14,
                          szName =     "WasteAudit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    133,
                          lEndPos =    141,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    15,
                          szName =     "SDrugHType",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    143,
                          lEndPos =    151,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    16,
                          szName =     "IsContinued",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    153,
                          lEndPos =    161,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    17,
                          szName =     "ShortName",
                          siType =     1,
                          lPrec =      15,
                          lBegPos =    163,
                          lEndPos =    179,
                          lMaxLen =    16
                          }
            };
      //##########PTSDRUG_col END

      //##########PTSDRUG_idx BEGIN
      this.PTSDRUG_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // APPTKEY has siPrimary and siUnique both 0 and keys on siColId 2. The
                          // next entry, PRIMARY, has both flags set and keys on siColId 1. Each
                          // gives lKeyLen 10, which matches the key column's lPrec of 10 rather
                          // than its lMaxLen of 8.
                          szTableName =  "PTSDRUG",
                          siIdxId =      1,
                          szName =       "PTSDRUG_APPTKEY",
                          siPrimary =    0, 
                          siUnique =     0,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSDRUG",
                          siIdxId =      2,
                          szName =       "PTSDRUG_PRIMARY",
                          siPrimary =    1, 
                          siUnique =     1,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSDRUG_idx END


      //##########PTSDRUG_tab BEGIN
      this.PTSDRUG_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSDRUG",
                          siNumCol =     17,
                          lRecSize =     181,
                          lBufSize =     270,       
                          pColumn =      PTSDRUG_col,
                          siNumIdx =     2,   
                          siPrimaryIdx = 1,
                          pIndex =       PTSDRUG_idx
                          };
    }
  }
}
