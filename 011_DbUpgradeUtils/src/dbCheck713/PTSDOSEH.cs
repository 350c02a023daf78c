/*
 * Builds a constant description of the PTSDOSEH table in its constructor: seven column records,
 * one index record, and a header that holds both lists. The header's sizes are written as literals
 * rather than computed. The column list is filled first, then the index list, then the header,
 * which reads both properties. GetTableDefn returns that header, and nothing here opens or reads a
 * database.
 */
using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  public class PTSDOSEH
  {
    /// <summary>
    /// Seven column descriptors, numbered 1 to 7 by siColId in list order. The index names its key
    /// column by this number, so renumbering a column means updating siColIdxId as well.
    /// </summary>
    public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
    public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
    /// <summary>
    /// Its siNumCol (7) and siNumIdx (1) are literals that repeat the list counts, so they must be
    /// edited by hand whenever columns or indexes change.
    /// </summary>
    public stHdrOO4Otbl PTSDOSEH_tab { get; set; }

    /// <summary>
    /// Returns whatever PTSDOSEH_tab holds when called; nothing is rebuilt or validated, and a
    /// value set through the public setter is returned as is.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSDOSEH_tab;
    }

    /// <summary>
    /// The header block has to stay last because it reads PTSDOSEH_col and PTSDOSEH_idx; run
    /// earlier, it would set pColumn and pIndex to null.
    /// </summary>
    public PTSDOSEH()
    {
      //##########PTSDOSEH_col BEGIN
      this.PTSDOSEH_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Positions follow one rule: lMaxLen is lEndPos minus lBegPos, and each
                          // column starts 2 past the previous end, giving 0–8, 10–18 and so on up
                          // to Audit at 60–68. That last end plus the same gap of 2 gives lRecSize
                          // 70, so widening or inserting a column shifts every later position and
                          // the record size.
                          siColId =    1,
                          szName =     "PtSDoseH",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    0,
                          lEndPos =    8,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    2,
                          szName =     "PtSDose",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    10,
                          lEndPos =    18,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    3,
                          szName =     "PtSDrug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    20,
                          lEndPos =    28,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    4,
                          szName =     "EntryTime",
                          siType =     12,
                          lPrec =      1,
                          lBegPos =    30,
                          lEndPos =    38,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    5,
                          szName =     "Amount",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    40,
                          lEndPos =    48,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    6,
                          szName =     "Deleted",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    50,
                          lEndPos =    58,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    7,
                          szName =     "Audit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    60,
                          lEndPos =    68,
                          lMaxLen =    8
                          }
            };
      //##########PTSDOSEH_col END

      //##########PTSDOSEH_idx BEGIN
      this.PTSDOSEH_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // The only index is flagged primary and unique and keys on siColId 1
                          // (PtSDoseH). Because it is entry 0 of the list, the header's zero-based
                          // siPrimaryIdx is 0. Its lKeyLen of 10 matches that column's lPrec, not
                          // its lMaxLen of 8.
                          szTableName =  "PTSDOSEH",
                          siIdxId =      1,
                          szName =       "PTSDOSEH_PRIMARY",
                          siPrimary =    1, 
                          siUnique =     1,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSDOSEH_idx END


      //##########PTSDOSEH_tab BEGIN
      this.PTSDOSEH_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSDOSEH",
                          siNumCol =     7,
                          lRecSize =     70,
                          lBufSize =     106,       
                          pColumn =      PTSDOSEH_col,
                          siNumIdx =     1,   
                          siPrimaryIdx = 0,
                          pIndex =       PTSDOSEH_idx
                          };
    }
  }
}
