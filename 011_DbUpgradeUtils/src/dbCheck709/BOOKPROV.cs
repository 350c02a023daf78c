/*
 * Builds the three-column BOOKPROV table definition and its single unique key, then returns the
 * header through GetTableDefn. Its second column is a siType 96 field of 11 bytes (lPrec 10 + 1),
 * which pushes Order to begin at 23 instead of at a multiple of 10.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class BOOKPROV
    {
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BOOKPROV_tab;
        }
        public BOOKPROV()
        {
            this.BOOKPROV_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "BookDetail",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 21,
                lMaxLen = 11
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 23,
                lEndPos = 31,
                lMaxLen = 8
            } };
            List < stHdrOO4Oindex > tempvar = new List<stHdrOO4Oindex>();
            // Composite primary key on BookDetail and Provider. lKeyLen 23 is (8 + 2) + (11 + 2),
            // with each column counted together with its two-byte gap.
            tempvar.Add(new stHdrOO4Oindex() {
                szTableName = "BOOKPROV",
                siIdxId = 1,
                szName = "BOOKPROV_PRIMARY",
                siPrimary =1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[] { 1, 2 }
            });
            this.BOOKPROV_idx = tempvar; 
            // lRecSize 33 is Order's lEndPos 31 plus 2. lBufSize 42 is the same literal as in
            // BOOKCHR, even though this record is larger.
            this.BOOKPROV_tab = new stHdrOO4Otbl() {
                szTableName = "BOOKPROV",
                siNumCol = 3,
                lRecSize = 33,
                lBufSize = 42,
                pColumn = this.BOOKPROV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.BOOKPROV_idx
            };
        }
        
    }
}
