/*
 * Describes the three-column PTSIG table and its single primary index as constant data. The
 * constructor builds the columns, then the index, then a header that references both lists and
 * carries literal sizes, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  public class PTSIG
  {
    /// <summary>
    /// Three column descriptors numbered 1 to 3 by siColId; the index names its key column by this
    /// number.
    /// </summary>
    public List<stHdrOO4Ocol> PTSIG_col { get; set; }
    public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
    /// <summary>
    /// Its siNumCol (3), siNumIdx (1) and lRecSize (506) are literals that must be edited alongside
    /// the lists.
    /// </summary>
    public stHdrOO4Otbl PTSIG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSIG_tab;
    }

    /// <summary>
    /// The header is built last because it reads both lists; run first, it would store null for
    /// them.
    /// </summary>
    public PTSIG()
    {
      //##########PTSIG_col BEGIN
      this.PTSIG_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // SIGNATURE spans 10–494 with lMaxLen 484, far wider than the other
                          // columns. Denied then starts at 496 after the usual 2-position gap, and
                          // its end of 504 plus 2 yields lRecSize 506.
                          siColId =    1,
                          szName =     "PtSig",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    0,
                          lEndPos =    8,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    2,
                          szName =     "SIGNATURE",
                          siType =     113,
                          lPrec =      1,
                          lBegPos =    10,
                          lEndPos =    494,
                          lMaxLen =    484
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    3,
                          szName =     "Denied",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    496,
                          lEndPos =    504,
                          lMaxLen =    8
                          }
            };
      //##########PTSIG_col END

      //##########PTSIG_idx BEGIN
      this.PTSIG_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // The lone index keys on siColId 1 (PtSig) and is entry 0 of the list,
                          // hence siPrimaryIdx 0. Its lKeyLen of 10 matches that column's lPrec,
                          // not its lMaxLen of 8.
                          szTableName =  "PTSIG",
                          siIdxId =      1,
                          szName =       "PTSIG_PRIMARY",
                          siPrimary =    1, 
                          siUnique =     1,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSIG_idx END


      //##########PTSIG_tab BEGIN
      this.PTSIG_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSIG",
                          siNumCol =     3,
                          lRecSize =     506,
                          lBufSize =     514,       
                          pColumn =      PTSIG_col,
                          siNumIdx =     1,   
                          siPrimaryIdx = 0,
                          pIndex =       PTSIG_idx
                          };
    }
  }
}
