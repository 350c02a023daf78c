/*
 * Builds a fixed description of the IDEFFORM table: two 7-byte character codes, PatType and
 * FormCode, followed by two numeric columns, with a composite primary key on the two codes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class IDEFFORM
    {
        public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
      
        public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
        public stHdrOO4Otbl IDEFFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IDEFFORM_tab; }
          
        public IDEFFORM()
        {
            IDEFFORM_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos= 0, lEndPos = 7, lMaxLen = 7 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos= 9, lEndPos = 16, lMaxLen = 7 },
                    new stHdrOO4Ocol(){siColId = 3, szName = "Access", siType = 2, lPrec = 5 , lBegPos= 18, lEndPos = 26, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 4, szName = "Order", siType = 2, lPrec = 10 , lBegPos= 28, lEndPos = 36, lMaxLen = 8 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is (7 + 2) for PatType plus (7 + 2) for FormCode. The siColIdxId values
            // match the siColId numbers of those two columns.
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "IDEFFORM", siIdxId = 1, szName = "IDEFFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } } );
            IDEFFORM_idx = local_f_Index;
            #endregion

            // lRecSize 38 is Order's lEndPos 36 plus 2, and siNumCol 4 must match the four column
            // entries above.
            IDEFFORM_tab = new stHdrOO4Otbl() { szTableName="IDEFFORM", siNumCol = 4, lRecSize=38, lBufSize=50, pColumn = IDEFFORM_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IDEFFORM_idx };
        }
    }
}
