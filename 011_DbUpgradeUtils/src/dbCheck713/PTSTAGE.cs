/*
 * Describes the six-column PTSTAGE table and its two indexes as constant data. The constructor
 * fills the column list, then the index list, then a header that references both and records
 * counts and sizes as literals. GetTableDefn returns that header. The record layout is compact
 * apart from a 2-position StageCode column.
 */
using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Each instance rebuilds the same description from constants, so no state differs between
  /// instances.
  /// </summary>
  public class PTSTAGE
  {
    /// <summary>
    /// Columns are numbered 1 to 6 by siColId in list order, and index keys name columns by these
    /// numbers.
    /// </summary>
    public List<stHdrOO4Ocol> PTSTAGE_col { get; set; }
    /// <summary>
    /// APPTKEY sits before PRIMARY here, so the header's zero-based siPrimaryIdx must stay 1 unless
    /// the order changes.
    /// </summary>
    public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
    /// <summary>
    /// siNumCol (6), siNumIdx (2), lRecSize (54) and lBufSize (74) are typed in, not computed from
    /// the lists.
    /// </summary>
    public stHdrOO4Otbl PTSTAGE_tab { get; set; }

    /// <summary>
    /// Returns the current PTSTAGE_tab value without rebuilding or checking it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSTAGE_tab;
    }

    /// <summary>
    /// The header block reads both lists, so it must follow them; otherwise pColumn and pIndex
    /// would be null.
    /// </summary>
    public PTSTAGE()
    {
      //##########PTSTAGE_col BEGIN
      this.PTSTAGE_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Positions follow lBegPos = previous lEndPos + 2 and lMaxLen = lEndPos
                          // − lBegPos. StageCode at 30–32 is only 2 wide, so StageStart begins at
                          // 34 and Audit occupies 44–52. That end plus 2 gives lRecSize 54.
                          siColId =    1,
                          szName =     "PtStage",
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
                          szName =     "StageSet",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    20,
                          lEndPos =    28,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    4,
                          szName =     "StageCode",
                          siType =     96,
                          lPrec =      1,
                          lBegPos =    30,
                          lEndPos =    32,
                          lMaxLen =    2
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    5,
                          szName =     "StageStart",
                          siType =     12,
                          lPrec =      1,
                          lBegPos =    34,
                          lEndPos =    42,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    6,
                          szName =     "Audit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    44,
                          lEndPos =    52,
                          lMaxLen =    8
                          }
            };
      //##########PTSTAGE_col END

      //##########PTSTAGE_idx BEGIN
      this.PTSTAGE_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // APPTKEY keys on siColId 2 (Appointment) with siPrimary and siUnique
                          // both 0. PRIMARY keys on siColId 1 with both flags set. Each gives
                          // lKeyLen 10, matching the key column's lPrec rather than its lMaxLen of
                          // 8.
                          szTableName =  "PTSTAGE",
                          siIdxId =      1,
                          szName =       "PTSTAGE_APPTKEY",
                          siPrimary =    0, 
                          siUnique =     0,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSTAGE",
                          siIdxId =      2,
                          szName =       "PTSTAGE_PRIMARY",
                          siPrimary =    1, 
                          siUnique =     1,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSTAGE_idx END


      //##########PTSTAGE_tab BEGIN
      this.PTSTAGE_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSTAGE",
                          siNumCol =     6,
                          lRecSize =     54,
                          lBufSize =     74,       
                          pColumn =      PTSTAGE_col,
                          siNumIdx =     2,   
                          siPrimaryIdx = 1,
                          pIndex =       PTSTAGE_idx
                          };
    }
  }
}
