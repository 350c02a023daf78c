/*
 * Describes the XRAYINFO table as in-memory metadata. The constructor builds fourteen column
 * descriptors first, then one primary index, then a table header that is given both lists. The
 * header has to come last because it takes the lists as its pColumn and pIndex. GetTableDefn
 * returns that header, and callers reach the columns and the index through it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class XRAYINFO
    {
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
        /// <summary>
        /// The constructor sets this last. The setter is public, so a caller can replace what
        /// GetTableDefn later returns.
        /// </summary>
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }
        /// <summary>
        /// Builds and checks nothing. It returns whatever XRAYINFO_tab holds at the time of the
        /// call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return XRAYINFO_tab;
        }
        public XRAYINFO()
        {
            XRAYINFO_col = new List<stHdrOO4Ocol> 
            { 
                new stHdrOO4Ocol 
                { 
                    // Offsets follow one rule: lEndPos equals lBegPos plus lMaxLen, and the next
                    // column starts two past the previous end, e.g. XRayInfo spans 0..8 and PtPrev
                    // 10..18. Every siType 2 column takes 8 bytes whatever its lPrec. Each siType
                    // 1 column takes lPrec + 1, so PA spans 70..91 and Note spans 146..4147.
                    // Resizing one column means shifting every later lBegPos and lEndPos and the
                    // header's lRecSize.
                    siColId = 1, 
                    szName = "XRayInfo", 
                    siType = 2, 
                    lPrec = 10L, 
                    lBegPos = 0L, 
                    lEndPos = 8L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 2, 
                    szName = "PtPrev", 
                    siType = 2, 
                    lPrec = 10L, 
                    lBegPos = 10L, 
                    lEndPos = 18L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 3, 
                    szName = "Patient", 
                    siType = 2, 
                    lPrec = 10L, 
                    lBegPos = 20L, 
                    lEndPos = 28L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 4, 
                    szName = "BWRMolar", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 30L, 
                    lEndPos = 38L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 5, 
                    szName = "BWRPremolar", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 40L, 
                    lEndPos = 48L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 6, 
                    szName = "BWLMolar", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 50L, 
                    lEndPos = 58L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 7, 
                    szName = "BWLPremolar", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 60L, 
                    lEndPos = 68L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 8, 
                    szName = "PA", 
                    siType = 1, 
                    lPrec = 20L, 
                    lBegPos = 70L, 
                    lEndPos = 91L, 
                    lMaxLen = 21L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 9, 
                    szName = "Panoramic", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 93L, 
                    lEndPos = 101L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 10, 
                    szName = "Cephalometric", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 103L, 
                    lEndPos = 111L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 11, 
                    szName = "FMX", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 113L, 
                    lEndPos = 121L, 
                    lMaxLen = 8L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 12, 
                    szName = "Other", 
                    siType = 1, 
                    lPrec = 20L, 
                    lBegPos = 123L, 
                    lEndPos = 144L, 
                    lMaxLen = 21L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 13, 
                    szName = "Note", 
                    siType = 1, 
                    lPrec = 4000L, 
                    lBegPos = 146L, 
                    lEndPos = 4147L, 
                    lMaxLen = 4001L 
                },
                new stHdrOO4Ocol 
                { 
                    siColId = 14, 
                    szName = "Taken", 
                    siType = 2, 
                    lPrec = 5L, 
                    lBegPos = 4149L, 
                    lEndPos = 4157L, 
                    lMaxLen = 8L 
                } 
            };

            // The braces after this statement form an ordinary block, not a collection
            // initializer. The Add inside runs once the empty list exists.
            XRAYINFO_idx = new List<stHdrOO4Oindex>();
            {
                // siColIdxId holds siColId values, so { 1 } keys on the XRayInfo column. lKeyLen
                // 10 matches the 10-byte stride between column starts, and siFldsInKey must equal
                // the array length.
                XRAYINFO_idx.Add(new stHdrOO4Oindex {
                    szTableName = "XRAYINFO", 
                    siIdxId = 1, 
                    szName = "XRAYINFO_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10L, 
                    siColIdxId = new short[] { 1 } 
                });
            };

            // siNumCol 14 and siNumIdx 1 are typed in, not counted from the lists, so they must
            // change with them. lRecSize 4159 is Taken's end, 4157, plus 2. siPrimaryIdx 0 is the
            // list position of the only index, whose siIdxId is 1.
            XRAYINFO_tab = new stHdrOO4Otbl
            {
                szTableName = "XRAYINFO",
                siNumCol = 14,
                lRecSize = 4159L,
                lBufSize = 4218L,
                pColumn = XRAYINFO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex =  XRAYINFO_idx
            };
        }
    }
}
