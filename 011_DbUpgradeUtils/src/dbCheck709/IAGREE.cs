/*
 * Builds a fixed description of the IAGREE table, four columns with a single-column primary key,
 * and packs them into the table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class IAGREE
    {
        public List<stHdrOO4Ocol> IAGREE_col { get; set; }
      
        public List<stHdrOO4Oindex> IAGREE_idx { get; set; }
        public stHdrOO4Otbl IAGREE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IAGREE_tab; }
          
        public IAGREE()
        {
            // DATEAGREED uses siType 12 while the other columns use 2. Both kinds take 8 bytes
            // here, so each column still occupies 10 bytes once the 2-byte gap is included.
            IAGREE_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "IAGREEDID", siType = 2, lPrec = 10, lBegPos= 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "IUSER", siType = 2, lPrec = 10, lBegPos= 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 3, szName = "DATEAGREED", siType = 12, lPrec = 1 , lBegPos= 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 4, szName = "TIMEAGREED", siType = 2, lPrec = 10 , lBegPos= 30, lEndPos = 38, lMaxLen = 8 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is IAGREEDID's lMaxLen 8 plus 2.
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "IAGREE", siIdxId = 1, szName = "IAGREE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            IAGREE_idx = local_f_Index;
            #endregion

            // siNumCol 4 and siNumIdx 1 are literals, not list counts, so they must be updated by
            // hand whenever the lists change.
            IAGREE_tab = new stHdrOO4Otbl() { szTableName="IAGREE", siNumCol = 4, lRecSize=40, lBufSize=58, pColumn = IAGREE_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IAGREE_idx };
        }
    }
}
