/*
 * Describes a table named ISECUREQ with two columns, a primary key on iSecureQ and a unique key
 * over both columns. It is built from literals and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck706;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ISECUREQ
    {
        public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }
        public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }
        public stHdrOO4Otbl ISECUREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ISECUREQ_tab; }
        public ISECUREQ()
        {
            // Description, type 1 with lPrec 80, gets lMaxLen 81. It starts at 10, two past
            // iSecureQ's end of 8.
            ISECUREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="iSecureQ", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=80, lBegPos=10, lEndPos=91, lMaxLen=81}
            };

            // UK1 spans both columns, so its lKeyLen is (8 + 2) + (81 + 2) = 93, which equals the
            // whole lRecSize.
            ISECUREQ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName="ISECUREQ", siIdxId=1, szName="ISECUREQ_PRIMARY",
                    siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                    siColIdxId=new short[]{1}
                },
                new stHdrOO4Oindex
                {
                    szTableName="ISECUREQ", siIdxId=2, szName="ISECUREQ_UK1",
                    siPrimary=0, siUnique=1, siFldsInKey=2, lKeyLen=93,
                    siColIdxId=new short[]{1,2}
                }
            };

            // lRecSize 93 is Description's end, 91, plus 2, and siPrimaryIdx 0 selects the first
            // index entry.
            ISECUREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "ISECUREQ",
                siNumCol = 2,
                lRecSize = 93,
                lBufSize = 94,
                pColumn = ISECUREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ISECUREQ_idx
            };
        }
    }
}
