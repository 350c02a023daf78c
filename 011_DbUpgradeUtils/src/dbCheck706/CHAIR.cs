/*
 * Holds the CHAIR table definition: twelve columns, four indexes and a header tying them together,
 * all set up in the constructor and returned by GetTableDefn. The other definitions add their
 * primary index first, but this one adds it last. So the header's primary-index position here is
 * not zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CHAIR
    {
        public List<stHdrOO4Ocol> CHAIR_col { get; set; }
        public List<stHdrOO4Oindex> CHAIR_idx { get; set; }
        public stHdrOO4Otbl CHAIR_tab { get; set; }
 
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIR_tab;
        }
        public CHAIR()
        {
            // The Char columns Name and Description take lPrec + 1 bytes (16 and 64), which moves
            // every later offset off the ten-byte steps; Clinic starts at 94.
            this.CHAIR_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId=1, szName="Chair", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=2, szName="Name", siType=(Int16)enOO4fldType.Char, lPrec=15, lBegPos=10, lEndPos=26, lMaxLen=16 },
                 new stHdrOO4Ocol { siColId=3, szName="Description", siType=(Int16)enOO4fldType.Char, lPrec=63, lBegPos=28, lEndPos=92, lMaxLen=64 },
                 new stHdrOO4Ocol { siColId=4, szName="Clinic", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=94, lEndPos=102, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=5, szName="Row", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=104, lEndPos=112, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=6, szName="Col", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=114, lEndPos=122, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=7, szName="Unavailable", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=124, lEndPos=132, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=8, szName="Import", siType=(Int16)enOO4fldType.Char, lPrec=10, lBegPos=134, lEndPos=145, lMaxLen=11 },
                 new stHdrOO4Ocol { siColId=9, szName="Location", siType=(Int16)enOO4fldType.Char, lPrec=6, lBegPos=147, lEndPos=154, lMaxLen=7 },
                 new stHdrOO4Ocol { siColId=10, szName="BlockSize", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=156, lEndPos=164, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=11, szName="IsOverflow", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=166, lEndPos=174, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=12, szName="OverflowOrder", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=176, lEndPos=184, lMaxLen=8 }
            };
            this.CHAIR_idx = new List<stHdrOO4Oindex>();
            // This is a non-unique composite key over Clinic, Unavailable, Chair and Name, in that
            // order. Its length adds each column's lMaxLen plus two: (8+2)+(8+2)+(8+2)+(16+2) =
            // 48.
            this.CHAIR_idx.Add(new stHdrOO4Oindex { szTableName = "CHAIR", siIdxId = 1, szName = "CHAIR_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 48, siColIdxId = new Int16[] { 4, 7, 1, 2 } });
            // Import is an 11-byte Char column, so the key is 11 + 2 = 13. The Name index below
            // gives 16 + 2 = 18.
            this.CHAIR_idx.Add(new stHdrOO4Oindex { szTableName = "CHAIR", siIdxId = 2, szName = "CHAIR_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new Int16[] { 8 } });
            this.CHAIR_idx.Add(new stHdrOO4Oindex { szTableName = "CHAIR", siIdxId = 3, szName = "CHAIR_NAME", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new Int16[] { 2 } });
            // The primary index is the fourth entry added, which is why the header's siPrimaryIdx
            // is 3. Reordering these Add calls means that value has to change too.
            this.CHAIR_idx.Add(new stHdrOO4Oindex { szTableName = "CHAIR", siIdxId = 4, szName = "CHAIR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

           // siNumIdx 4 counts the Add calls above. siPrimaryIdx 3 is the zero-based list position
           // of CHAIR_PRIMARY, not its siIdxId of 4. lRecSize 186 is OverflowOrder's lEndPos 184
           // plus two.
           this. CHAIR_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIR",
                siNumCol = 12,
                lRecSize = 186,
                lBufSize = 234,
                pColumn = this.CHAIR_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = this.CHAIR_idx
            };
        }
    }
}
