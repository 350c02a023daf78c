using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Layout of the PTSTAGEH table. It is PTSTAGE with PtStageH added as column 1, shifting the
  /// other columns by one id and 10 bytes.
  /// </summary>
  public class PTSTAGEH
  {
    /// <summary>
    /// Seven columns in siColId order. Indexes reference columns 1, 2 and 3 by these ids.
    /// </summary>
    public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
    public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
    /// <summary>
    /// Shares the column and index lists assigned in the constructor.
    /// </summary>
    public stHdrOO4Otbl PTSTAGEH_tab { get; set; }

    /// <summary>
    /// Returns the table built in the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSTAGEH_tab;
    }

    /// <summary>
    /// Offsets follow the 2-byte gap rule. StageCode spans 40 to 42 (2 bytes), StageStart begins at
    /// 44, and Audit ends at 62, so lRecSize is 64, which is 10 more than PTSTAGE's 54.
    /// </summary>
    public PTSTAGEH()
    {
      //##########PTSTAGEH_col BEGIN
      this.PTSTAGEH_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Key column of PTSTAGEH_PRIMARY, referenced as siColIdxId { 1 }.
                          siColId =    (short)1,
                          szName =     "PtStageH",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)0,
                          lEndPos =    (long)8,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)2,
                          szName =     "PtStage",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)10,
                          lEndPos =    (long)18,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)3,
                          szName =     "Appointment",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)20,
                          lEndPos =    (long)28,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)4,
                          szName =     "StageSet",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)30,
                          lEndPos =    (long)38,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)5,
                          szName =     "StageCode",
                          siType =     (short)96,
                          lPrec =      (long)1,
                          lBegPos =    (long)40,
                          lEndPos =    (long)42,
                          lMaxLen =    (long)2
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)6,
                          szName =     "StageStart",
                          siType =     (short)12,
                          lPrec =      (long)1,
                          lBegPos =    (long)44,
                          lEndPos =    (long)52,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)7,
                          szName =     "Audit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)54,
                          lEndPos =    (long)62,
                          lMaxLen =    (long)8
                          }
            };
      //##########PTSTAGEH_col END

      //##########PTSTAGEH_idx BEGIN
      this.PTSTAGEH_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // Three indexes, with PRIMARY at zero-based list position 1, which
                          // matches siPrimaryIdx. APPTKEY keys on column 3 (Appointment) and
                          // PTSTAGEKEY on column 2 (PtStage); both allow duplicates. Every key
                          // uses lKeyLen 10, matching the key column's lPrec rather than its
                          // 8-byte lMaxLen.
                          szTableName =  "PTSTAGEH",
                          siIdxId =      (short)1,
                          szName =       "PTSTAGEH_APPTKEY",
                          siPrimary =    (short)0, 
                          siUnique =     (short)0,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 3 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSTAGEH",
                          siIdxId =      (short)2,
                          szName =       "PTSTAGEH_PRIMARY",
                          siPrimary =    (short)1, 
                          siUnique =     (short)1,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSTAGEH",
                          siIdxId =      (short)3,
                          szName =       "PTSTAGEH_PTSTAGEKEY",
                          siPrimary =    (short)0, 
                          siUnique =     (short)0,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    };
      //##########PTSTAGEH_idx END


      //##########PTSTAGEH_tab BEGIN
      this.PTSTAGEH_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSTAGEH",
                          siNumCol =     (short)7,
                          lRecSize =     (long)64,
                          lBufSize =     (long)90,       
                          pColumn =      PTSTAGEH_col,
                          siNumIdx =     (short)3,   
                          siPrimaryIdx = (short)1,
                          pIndex =       PTSTAGEH_idx
                          };
    }
  }
}
