/*
 * Supplies the four-column CHAIRST table definition, with a primary index on Chair and ClinicTime,
 * built in the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CHAIRST
    {
        public List<stHdrOO4Ocol> CHAIRST_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRST_idx { get; set; }
        public stHdrOO4Otbl CHAIRST_tab { get; set; }
 
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRST_tab;
        }
        public   CHAIRST()
        {
            // CNState is Char with lPrec 6, so it takes 7 bytes (20–27), and Audit starts at 29
            // instead of 30.
            this.CHAIRST_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId=1, szName="Chair", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=2, szName="ClinicTime", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=3, szName="CNState", siType=(Int16)enOO4fldType.Char, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
                 new stHdrOO4Ocol { siColId=4, szName="Audit", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8 }
            };
            this.CHAIRST_idx = new List<stHdrOO4Oindex>();
            // This uses the same composite-key arithmetic as any pair of 8-byte Number columns:
            // (8+2)+(8+2) = 20.
            this.CHAIRST_idx.Add(new stHdrOO4Oindex { szTableName = "CHAIRST", siIdxId = 1, szName = "CHAIRST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } });

            // lRecSize 39 is Audit's lEndPos 37 plus two. siNumCol 4 is a hand-set count equal to
            // the four entries above.
            this.CHAIRST_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRST",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = this.CHAIRST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CHAIRST_idx
            };
        }
    }
}
