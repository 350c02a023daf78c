/*
 * Builds a fixed, in-memory definition of the CCDASCH table in the constructor: 21 column
 * descriptors, two index descriptors and a table header that points at both lists. Callers get the
 * finished header from GetTableDefn. No size or offset is computed or read from a database; each
 * one is a literal that has to agree with the others by hand. The header is built last because it
 * takes the two lists by reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CCDASCH
    {
        /// <summary>
        /// The header's pColumn is this same list object, so adding an entry shows up in both
        /// places. Assigning a new list to this property later leaves the header still pointing at
        /// the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }
        public stHdrOO4Otbl CCDASCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDASCH_tab;
        }
        public CCDASCH()
        {
            // Offsets follow one pattern: a column spans lBegPos to lBegPos + lMaxLen, and the
            // next column starts two bytes later (CCDASch 0–8, CCDAType from 10). Number and
            // DateTime columns take 8 bytes whatever their lPrec, String columns take lPrec + 1
            // bytes (255 → 256), and the Memo column takes 484. That is why Audit starts at 656,
            // after the 170–654 span.
            this.CCDASCH_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId=1, szName="CCDASch", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=2, szName="CCDAType", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=3, szName="SaveToAttach", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=4, szName="AtSect", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=5, szName="AtTab", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=6, szName="SaveAsFile", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=7, szName="HasDateTimeRange", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=8, szName="FromDate", siType=(Int16)enOO4fldType.DateTime, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=9, szName="FromTime", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=80, lEndPos=88, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=10, szName="ToDate", siType=(Int16)enOO4fldType.DateTime, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=11, szName="ToTime", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=100, lEndPos=108, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=12, szName="SchStartDate", siType=(Int16)enOO4fldType.DateTime, lPrec=1, lBegPos=110, lEndPos=118, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=13, szName="SchStartTime", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=14, szName="CanRepeat", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=15, szName="CycleType", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=140, lEndPos=148, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=16, szName="CycleWeekday", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=150, lEndPos=158, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=17, szName="SchEndDate", siType=(Int16)enOO4fldType.DateTime, lPrec=1, lBegPos=160, lEndPos=168, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=18, szName="SELECTPTQUERY", siType=(Int16)enOO4fldType.Memo, lPrec=1, lBegPos=170, lEndPos=654, lMaxLen=484 },
                 new stHdrOO4Ocol { siColId=19, szName="Audit", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=656, lEndPos=664, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=20, szName="OracleDir", siType=(Int16)enOO4fldType.String, lPrec=255, lBegPos=666, lEndPos=922, lMaxLen=256 },
                 new stHdrOO4Ocol { siColId=21, szName="FilePrefix", siType=(Int16)enOO4fldType.String, lPrec=255, lBegPos=924, lEndPos=1180, lMaxLen=256 }
            };
            this.CCDASCH_idx = new List<stHdrOO4Oindex>();
            // The key length is the key column's lMaxLen plus the same two-byte gap: 8 + 2 = 10.
            // siColIdxId holds 1-based siColId values, not list positions.
            this.CCDASCH_idx.Add(new stHdrOO4Oindex { szTableName = "CCDASCH", siIdxId = 1, szName = "CCDASCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            this.CCDASCH_idx.Add(new stHdrOO4Oindex { szTableName = "CCDASCH", siIdxId = 2, szName = "SYS_IL0000035092C00018$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new Int16[] { } });

            // This is built after both lists because pColumn and pIndex read them; built first,
            // both would be null. lRecSize is the last column's lEndPos plus two (1180 + 2 =
            // 1182).
            this.CCDASCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182,
                lBufSize = 1290,
                pColumn = this.CCDASCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.CCDASCH_idx
            };
        }
    }
}
