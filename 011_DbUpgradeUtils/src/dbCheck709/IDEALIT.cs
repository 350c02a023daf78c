/*
 * Builds a fixed description of the IDEALIT table: two character columns, IdealTmp and ApptCode,
 * that together make up the primary key.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class IDEALIT
    {
        public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
      
        public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
        public stHdrOO4Otbl IDEALIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IDEALIT_tab; }
          
        public IDEALIT()
        {
            // IdealTmp has the same lPrec 6 and lMaxLen 7 as the IdealTmp column in IDEALTMP.
            // ApptCode begins at 9, two bytes past IdealTmp's end.
            IDEALIT_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos= 0, lEndPos = 7, lMaxLen = 7 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos= 9, lEndPos = 25, lMaxLen = 16 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // lKeyLen 27 is (7 + 2) + (16 + 2).
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "IDEALIT", siIdxId = 1, szName = "IDEALIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 27, siColIdxId = new short[] { 1, 2 } } );
            IDEALIT_idx = local_f_Index;
            #endregion

            // lRecSize 27 is ApptCode's lEndPos 25 plus 2, the same as the key length since the
            // key spans both columns.
            IDEALIT_tab = new stHdrOO4Otbl() { szTableName="IDEALIT", siNumCol = 2, lRecSize=27, lBufSize=30, pColumn = IDEALIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IDEALIT_idx };
        }
    }
}
