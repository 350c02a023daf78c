/*
 * Describes the CFORMCD table as a fixed definition: 18 columns, one primary index, and a header
 * linking them that GetTableDefn returns. The primary key is the Char column FormCode rather than
 * a Number column. Because of that, its key length differs from the numeric primary keys in the
 * other table definitions here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CFORMCD
    {
        /// <summary>
        /// Entries run in siColId order from 1 to 18, and the index refers to columns by these ids.
        /// This list is shared by reference with CFORMCD_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> CFORMCD_col { get; set; }
        public List<stHdrOO4Oindex> CFORMCD_idx { get; set; }
        public stHdrOO4Otbl CFORMCD_tab { get; set; }
 
        public stHdrOO4Otbl GetTableDefn()
        {
            return CFORMCD_tab;
        }
        public  CFORMCD()
        {
            // FormCode is Char with lPrec 6, so it takes lPrec + 1 = 7 bytes (0–7) and Description
            // starts at 9. Description likewise takes 31 bytes (9–40), which puts the first Number
            // column at 42 instead of a multiple of ten.
            this.CFORMCD_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId=1, szName="FormCode", siType=(Int16)enOO4fldType.Char, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                 new stHdrOO4Ocol { siColId=2, szName="Description", siType=(Int16)enOO4fldType.Char, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
                 new stHdrOO4Ocol { siColId=3, szName="FormType", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=4, szName="LaserDrawn", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=5, szName="MultiPage", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=6, szName="CFormCdId", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=72, lEndPos=80, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=7, szName="UseDigitalSig", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=82, lEndPos=90, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=8, szName="PrintPtSigDate", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=9, szName="BlockPtSig", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=102, lEndPos=110, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=10, szName="UseApprovalFaculty", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=112, lEndPos=120, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=11, szName="MarkMissingTeeth", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=122, lEndPos=130, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=12, szName="PaidAssign", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=132, lEndPos=140, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=13, szName="PaidNonAssign", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=142, lEndPos=150, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=14, szName="UseNPI", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=152, lEndPos=160, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=15, szName="UseTreatDrToBill", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=162, lEndPos=170, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=16, szName="Punctuation", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=172, lEndPos=180, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=17, szName="PrintClaimNo", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=182, lEndPos=190, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=18, szName="DefaultOrtho", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=192, lEndPos=200, lMaxLen=8 }
            };
            this.CFORMCD_idx = new List<stHdrOO4Oindex>();
            // The key length is FormCode's 7 bytes plus 2 = 9, not the 10 of an 8-byte Number key.
            // siFldsInKey 1 matches the one-element siColIdxId.
            this.CFORMCD_idx.Add(new stHdrOO4Oindex { szTableName = "CFORMCD", siIdxId = 1, szName = "CFORMCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[] { 1 } });

           // siNumIdx is 1 because only one index is added above, and lRecSize 202 is
           // DefaultOrtho's lEndPos 200 plus two. None of lRecSize, siNumCol or the column offsets
           // is derived from the lists. If a column is appended, each has to be updated by hand.
           this. CFORMCD_tab = new stHdrOO4Otbl
            {
                szTableName = "CFORMCD",
                siNumCol = 18,
                lRecSize = 202,
                lBufSize = 298,
                pColumn = this.CFORMCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CFORMCD_idx
            };
        }
        
    }
}
