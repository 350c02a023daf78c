/*
 * Builds a fixed description of the IDEALDET table: an 8-byte IdealSchId and a 16-byte ApptCode
 * that together form the one primary key.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class IDEALDET
    {
        public List<stHdrOO4Ocol> IDEALDET_col { get; set; }
      
        public List<stHdrOO4Oindex> IDEALDET_idx { get; set; }
        public stHdrOO4Otbl IDEALDET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IDEALDET_tab; }
          
        public IDEALDET()
        {
            // ApptCode's lMaxLen is lPrec + 1 (15 + 1 = 16), and it starts at 10, two bytes past
            // IdealSchId's end.
            IDEALDET_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "IdealSchId", siType = 2, lPrec = 10, lBegPos= 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos= 10, lEndPos = 26, lMaxLen = 16 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // lKeyLen 28 is (8 + 2) + (16 + 2).
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "IDEALDET", siIdxId = 1, szName = "IDEALDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[] { 1, 2 } } );
            IDEALDET_idx = local_f_Index;
            #endregion

            // lRecSize 28 is ApptCode's lEndPos 26 plus 2. It equals the key length because the
            // key covers every column.
            IDEALDET_tab = new stHdrOO4Otbl() { szTableName="IDEALDET", siNumCol = 2, lRecSize=28, lBufSize=30, pColumn = IDEALDET_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IDEALDET_idx };
        }
    }
}
