/*
 * Defines the CHAIRL table as seven column descriptors, one two-column primary index and a header
 * built from both lists, which GetTableDefn hands back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CHAIRL
    {
        public List<stHdrOO4Ocol> CHAIRL_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRL_idx { get; set; }
        public stHdrOO4Otbl CHAIRL_tab { get; set; }
 
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRL_tab;
        }
        public CHAIRL()
        {
            // The three Char columns take lPrec + 1 bytes each (7, 7 and 11), each followed by the
            // usual two-byte gap. So User lands at 51 and the last column ends at 69.
            this.CHAIRL_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId=1, szName="GroupLayout", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=2, szName="Chair", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=3, szName="Discipline", siType=(Int16)enOO4fldType.Char, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
                 new stHdrOO4Ocol { siColId=4, szName="Group", siType=(Int16)enOO4fldType.Char, lPrec=6, lBegPos=29, lEndPos=36, lMaxLen=7 },
                 new stHdrOO4Ocol { siColId=5, szName="Producer", siType=(Int16)enOO4fldType.Char, lPrec=10, lBegPos=38, lEndPos=49, lMaxLen=11 },
                 new stHdrOO4Ocol { siColId=6, szName="User", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=51, lEndPos=59, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=7, szName="WSchItemId", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=61, lEndPos=69, lMaxLen=8 }
            };
            this.CHAIRL_idx = new List<stHdrOO4Oindex>();
            // The primary key spans GroupLayout then Chair, both 8-byte Numbers. That gives
            // lKeyLen (8+2)+(8+2) = 20, and siFldsInKey 2 matches the two ids.
            this.CHAIRL_idx.Add(new stHdrOO4Oindex { szTableName = "CHAIRL", siIdxId = 1, szName = "CHAIRL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } });

           // lRecSize is 69 + 2 = 71, and siPrimaryIdx 0 points at the only index in the list.
           this. CHAIRL_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRL",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = this.CHAIRL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CHAIRL_idx
            };
        }
    }
}
