/*
 * Holds the fixed layout of the three-column CUSTTEXT table: the constructor builds the column
 * list and the single primary index, then a header that refers to both, which GetTableDefn
 * returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE CUSTTEXT
    //(
    //  CUSTTEXT  NUMBER(10)                          NOT NULL,
    //  TYPE                    NUMBER(5),
    //  TEXT                    VARCHAR2(500 BYTE)
    //)
    public class CUSTTEXT
    {
        public List<stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public stHdrOO4Otbl CUSTTEXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTEXT_tab;
        }
        public CUSTTEXT()
        {
            // Spans run 0–8, 10–18 and 20–521: each start is the previous end plus 2 and each end
            // is start plus lMaxLen, so Text's 500 + 1 bytes give 20 + 501 = 521.
            this.CUSTTEXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 2, szName = "CustText", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 0, lEndPos = 8},
                new stHdrOO4Ocol {siColId = 2, siType = 2, szName = "Type", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 10, lEndPos = 18},
                new stHdrOO4Ocol {siColId = 3, siType = 1, szName = "Text", lPrec = 500, lMaxLen = (500)+1, lBegPos = 20, lEndPos = 521}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUSTTEXT", siIdxId = 1, szName = "CUSTTEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.CUSTTEXT_idx = indexes;

            // lRecSize 523 is Text's end 521 plus 2; siNumCol and siNumIdx are set by hand and
            // have to match the list counts.
            this.CUSTTEXT_tab = new stHdrOO4Otbl() { szTableName = "CUSTTEXT", siNumCol = 3, lRecSize = 523, lBufSize = 530, pColumn = this.CUSTTEXT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CUSTTEXT_idx };
        }
    }
}
