using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Layout of the PTSDOSEH table as stored: seven columns, one primary index, and the record and
  /// buffer sizes the checker compares against.
  /// </summary>
  public class PTSDOSEH
  {
    /// <summary>
    /// Column list in siColId order. Index entries refer to columns by siColId, so reordering or
    /// renumbering entries breaks siColIdxId.
    /// </summary>
    public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
    public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
    /// <summary>
    /// Built from the same list instances as PTSDOSEH_col and PTSDOSEH_idx, so replacing either
    /// property later leaves this table pointing at the old list.
    /// </summary>
    public stHdrOO4Otbl PTSDOSEH_tab { get; set; }

    /// <summary>
    /// Returns the table object built by the constructor. It is null only if PTSDOSEH_tab has been
    /// set to null since.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSDOSEH_tab;
    }

    /// <summary>
    /// Each column starts 2 bytes after the previous one ends. For example, PtSDoseH ends at 8 and
    /// PtSDose starts at 10. The last column, Audit, ends at 68, so lRecSize is 68 + 2 = 70. Moving
    /// any column means shifting every later lBegPos and lEndPos and lRecSize together.
    /// </summary>
    public PTSDOSEH()
    {
      //##########PTSDOSEH_col BEGIN
      this.PTSDOSEH_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // lMaxLen is always lEndPos - lBegPos (8 - 0 = 8). lPrec is a separate
                          // value, 10 here, while Deleted uses 5.
                          siColId =    (short)1,
                          szName =     "PtSDoseH",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)0,
                          lEndPos =    (long)8,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)2,
                          szName =     "PtSDose",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)10,
                          lEndPos =    (long)18,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)3,
                          szName =     "PtSDrug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)20,
                          lEndPos =    (long)28,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)4,
                          szName =     "EntryTime",
                          siType =     (short)12,
                          lPrec =      (long)1,
                          lBegPos =    (long)30,
                          lEndPos =    (long)38,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)5,
                          szName =     "Amount",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)40,
                          lEndPos =    (long)48,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)6,
                          szName =     "Deleted",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)50,
                          lEndPos =    (long)58,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)7,
                          szName =     "Audit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)60,
                          lEndPos =    (long)68,
                          lMaxLen =    (long)8
                          }
            };
      //##########PTSDOSEH_col END

      //##########PTSDOSEH_idx BEGIN
      this.PTSDOSEH_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // lKeyLen is 10, which matches the key column's lPrec rather than its
                          // 8-byte lMaxLen. siColIdxId { 1 } names column PtSDoseH by siColId.
                          szTableName =  "PTSDOSEH",
                          siIdxId =      (short)1,
                          szName =       "PTSDOSEH_PRIMARY",
                          siPrimary =    (short)1, 
                          siUnique =     (short)1,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSDOSEH_idx END


      //##########PTSDOSEH_tab BEGIN
      this.PTSDOSEH_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSDOSEH",
                          siNumCol =     (short)7,
                          lRecSize =     (long)70,
                          lBufSize =     (long)106,       
                          pColumn =      PTSDOSEH_col,
                          siNumIdx =     (short)1,   
                          siPrimaryIdx = (short)0,
                          pIndex =       PTSDOSEH_idx
                          };
    }
  }
}
