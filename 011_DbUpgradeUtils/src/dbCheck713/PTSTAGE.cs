using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Layout of the PTSTAGE table: six columns and two indexes, with the primary second in the list.
  /// </summary>
  public class PTSTAGE
  {
    /// <summary>
    /// Column list in siColId order. siNumCol must stay 6.
    /// </summary>
    public List<stHdrOO4Ocol> PTSTAGE_col { get; set; }
    public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
    /// <summary>
    /// Built from the same list instances as the column and index properties.
    /// </summary>
    public stHdrOO4Otbl PTSTAGE_tab { get; set; }

    /// <summary>
    /// Returns the table object assembled by the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSTAGE_tab;
    }

    /// <summary>
    /// StageCode is only 2 bytes (30 to 32), so StageStart starts at 34 and the later offsets no
    /// longer sit on multiples of 10. Audit ends at 52, giving lRecSize 54.
    /// </summary>
    public PTSTAGE()
    {
      //##########PTSTAGE_col BEGIN
      this.PTSTAGE_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // lMaxLen equals lEndPos - lBegPos for each column, for example 8 - 0 =
                          // 8 here.
                          siColId =    (short)1,
                          szName =     "PtStage",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)0,
                          lEndPos =    (long)8,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)2,
                          szName =     "Appointment",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)10,
                          lEndPos =    (long)18,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)3,
                          szName =     "StageSet",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)20,
                          lEndPos =    (long)28,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)4,
                          szName =     "StageCode",
                          siType =     (short)96,
                          lPrec =      (long)1,
                          lBegPos =    (long)30,
                          lEndPos =    (long)32,
                          lMaxLen =    (long)2
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)5,
                          szName =     "StageStart",
                          siType =     (short)12,
                          lPrec =      (long)1,
                          lBegPos =    (long)34,
                          lEndPos =    (long)42,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)6,
                          szName =     "Audit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)44,
                          lEndPos =    (long)52,
                          lMaxLen =    (long)8
                          }
            };
      //##########PTSTAGE_col END

      //##########PTSTAGE_idx BEGIN
      this.PTSTAGE_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // APPTKEY (column 2, Appointment, non-unique) comes first, so
                          // siPrimaryIdx = 1 points at the PRIMARY entry by list position rather
                          // than by siIdxId. Swapping the entries would require changing
                          // siPrimaryIdx to 0.
                          szTableName =  "PTSTAGE",
                          siIdxId =      (short)1,
                          szName =       "PTSTAGE_APPTKEY",
                          siPrimary =    (short)0, 
                          siUnique =     (short)0,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSTAGE",
                          siIdxId =      (short)2,
                          szName =       "PTSTAGE_PRIMARY",
                          siPrimary =    (short)1, 
                          siUnique =     (short)1,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSTAGE_idx END


      //##########PTSTAGE_tab BEGIN
      this.PTSTAGE_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSTAGE",
                          siNumCol =     (short)6,
                          lRecSize =     (long)54,
                          lBufSize =     (long)74,       
                          pColumn =      PTSTAGE_col,
                          siNumIdx =     (short)2,   
                          siPrimaryIdx = (short)1,
                          pIndex =       PTSTAGE_idx
                          };
    }
  }
}
