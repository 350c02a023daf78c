/*
 * Builds a fixed description of the IDEALTMP table, a 7-byte IdealTmp code plus a 31-byte
 * Description, keyed on IdealTmp alone.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class IDEALTMP
    {
        public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
      
        public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
        public stHdrOO4Otbl IDEALTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IDEALTMP_tab; }
          
        public IDEALTMP()
        {
            IDEALTMP_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos= 0, lEndPos = 7, lMaxLen = 7 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos= 9, lEndPos = 40, lMaxLen = 31 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is IdealTmp's lMaxLen 7 plus 2, and Description is not part of the key.
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "IDEALTMP", siIdxId = 1, szName = "IDEALTMP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } } );
            IDEALTMP_idx = local_f_Index;
            #endregion

            // lRecSize 42 is Description's lEndPos 40 plus 2. pColumn and pIndex hold the same
            // list objects as the two properties, so changing list contents shows through the
            // returned table record.
            IDEALTMP_tab = new stHdrOO4Otbl() { szTableName="IDEALTMP", siNumCol = 2, lRecSize=42, lBufSize=46, pColumn = IDEALTMP_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IDEALTMP_idx };
        }
    }
}
