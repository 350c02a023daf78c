/*
 * Defines the CDSENC table layout as literal data: eight column descriptors, a primary index on
 * the first column plus a second unique entry with no key columns, and a header that links the two
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CDSENC
    {
        public List<stHdrOO4Ocol> CDSENC_col { get; set; }
        public List<stHdrOO4Oindex> CDSENC_idx { get; set; }
        public stHdrOO4Otbl CDSENC_tab { get; set; }

        /// <summary>
        /// Returns the header object the constructor built without recomputing anything, so it
        /// reflects later changes only if CDSENC_tab itself is replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CDSENC_tab;
        }
        public CDSENC()
        {
            // Char columns take lPrec + 1 bytes (Provider: 10 → 11, spanning 30–41). So
            // EncounterType starts at 43, off the ten-byte steps that the first three columns
            // follow.
            this.CDSENC_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId=1, szName="CdsEnc", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=2, szName="DateTime", siType=(Int16)enOO4fldType.DateTime, lPrec=1, lBegPos=10, lEndPos=18, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=3, szName="Patient", siType=(Int16)enOO4fldType.Number, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=4, szName="Provider", siType=(Int16)enOO4fldType.Char, lPrec=10, lBegPos=30, lEndPos=41, lMaxLen=11 },
                 new stHdrOO4Ocol { siColId=5, szName="EncounterType", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8 },
                 new stHdrOO4Ocol { siColId=6, szName="EncounterId", siType=(Int16)enOO4fldType.String, lPrec=255, lBegPos=53, lEndPos=309, lMaxLen=256 },
                 new stHdrOO4Ocol { siColId=7, szName="ENCOUNTERSUMMARY", siType=(Int16)enOO4fldType.Memo, lPrec=1, lBegPos=311, lEndPos=795, lMaxLen=484 },
                 new stHdrOO4Ocol { siColId=8, szName="ReportingStatus", siType=(Int16)enOO4fldType.Number, lPrec=5, lBegPos=797, lEndPos=805, lMaxLen=8 }
            };
            this.CDSENC_idx = new List<stHdrOO4Oindex>();
            this.CDSENC_idx.Add(new stHdrOO4Oindex { szTableName = "CDSENC", siIdxId = 1, szName = "CDSENC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            // This entry lists no columns, and its siFldsInKey 0 and lKeyLen 0 agree with the
            // empty siColIdxId array.
            this.CDSENC_idx.Add(new stHdrOO4Oindex { szTableName = "CDSENC", siIdxId = 2, szName = "SYS_IL0000035142C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new Int16[] { } });

            // lRecSize 807 is ReportingStatus's lEndPos 805 plus the two-byte gap. siNumCol 8 and
            // siNumIdx 2 are hand-set counts equal to the sizes of the two lists above.
            this.CDSENC_tab = new stHdrOO4Otbl
            {
                szTableName = "CDSENC",
                siNumCol = 8,
                lRecSize = 807,
                lBufSize = 834,
                pColumn = this.CDSENC_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.CDSENC_idx
            };
        }
    }
}
