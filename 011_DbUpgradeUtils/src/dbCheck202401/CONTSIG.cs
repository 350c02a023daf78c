/*
 * Builds the CONTSIG table layout as literal descriptors in the constructor: four columns, one
 * primary index over two of them, and a table descriptor that receives both lists plus its counts
 * and sizes. Callers reach the table descriptor through GetTableDefn. The sizes are not derived
 * from the columns, so column edits must be carried into the table descriptor by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CONTSIG
    {
        public List<stHdrOO4Ocol> CONTSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }
        public stHdrOO4Otbl CONTSIG_tab { get; set; }

        /// <summary>
        /// Returns the CONTSIG_tab value set by the constructor, unless a caller has since replaced
        /// it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONTSIG_tab;
        }
        public CONTSIG()
        {
           // Columns run Contract 0 to 8, Signee 10 to 41, Name 43 to 104, PtSig 106 to 114.
           // Signee and Name are siType 1 with lMaxLen one above lPrec (30 + 1 = 31, 60 + 1 = 61).
           CONTSIG_col = new  List<stHdrOO4Ocol>{
             new stHdrOO4Ocol(){
                                                siColId = 1,
                                                szName = "Contract",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 0,
                                                lEndPos = 8,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 2,
                                                szName = "Signee",
                                                siType = 1,
                                                lPrec = 30,
                                                lBegPos = 10,
                                                lEndPos = 41,
                                                lMaxLen = 31,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 3,
                                                szName = "Name",
                                                siType = 1,
                                                lPrec = 60,
                                                lBegPos = 43,
                                                lEndPos = 104,
                                                lMaxLen = 61,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 4,
                                                szName = "PtSig",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 106,
                                                lEndPos = 114,
                                                lMaxLen = 8,
                                                }
                                        };

            CONTSIG_idx = new  List<stHdrOO4Oindex>{
            new stHdrOO4Oindex(){
                // A composite primary key on siColId 1 and 4, Contract and PtSig. Its lKeyLen 20
                // is their lPrec 10 + 10, the same two-field key CONTINIT uses.
                szTableName = "CONTSIG",
                siIdxId = 1,
                szName = "CONTSIG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{1, 4}
                                }
                                };
            // lRecSize 116 is PtSig's lEndPos 114 plus 2. lBufSize 122 exceeds it by 6, the
            // smallest such gap among these tables.
            CONTSIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONTSIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = CONTSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONTSIG_idx,
            };
        }
    }
}
