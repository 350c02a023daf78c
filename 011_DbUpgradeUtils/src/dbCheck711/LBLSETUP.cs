/*
 * Describes the LBLSETUP table as hard-coded metadata: eighteen column records, one single-column
 * primary index, and a header tying them together. The constructor builds the lists first and then
 * the header that refers to them, so the header is complete once construction ends. Callers reach
 * the whole definition through GetTableDefn, which returns the header object stored in
 * LBLSETUP_tab.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LBLSETUP
    {
        /// <summary>
        /// Start as null and are always replaced in the constructor. Because the setters are
        /// public, a caller can later swap them, and the header would then no longer match them.
        /// </summary>
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; } = null;
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; } = null;
        public stHdrOO4Otbl LBLSETUP_tab { get; set; } = null;
        /// <summary>
        /// Returns the stored instance, not a copy, so every call on one object yields the same
        /// header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return LBLSETUP_tab; }
 
        public LBLSETUP()
        {

            // Each column spans lMaxLen bytes from lBegPos, with a gap of 2 before the next one.
            // LBLSETUP_Description runs from 10 to 10 + 51 = 61, and LBLSETUP_Flags starts at 63.
            // Every siType 2 entry has lMaxLen 8, whether lPrec is 10 or 5.
            LBLSETUP_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "LBLSETUP_AutoDec", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "LBLSETUP_Description", siType=96, lPrec=50L, lBegPos=10L, lEndPos=61L, lMaxLen=51L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "LBLSETUP_Flags", siType=2, lPrec=10L, lBegPos=63L, lEndPos=71L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 4, szName = "LBLSETUP_TopMgn", siType=2, lPrec=5L, lBegPos=73L, lEndPos=81L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 5, szName = "LBLSETUP_BtmMgn", siType=2, lPrec=5L, lBegPos=83L, lEndPos=91L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 6, szName = "LBLSETUP_LftMgn", siType=2, lPrec=5L, lBegPos=93L, lEndPos=101L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 7, szName = "LBLSETUP_RghtMgn", siType=2, lPrec=5L, lBegPos=103L, lEndPos=111L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 8, szName = "LBLSETUP_HrzMgn", siType=2, lPrec=5L, lBegPos=113L, lEndPos=121L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 9, szName = "LBLSETUP_VerMgn", siType=2, lPrec=5L, lBegPos=123L, lEndPos=131L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 10, szName = "LBLSETUP_Width", siType=2, lPrec=5L, lBegPos=133L, lEndPos=141L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 11, szName = "LBLSETUP_Height", siType=2, lPrec=5L, lBegPos=143L, lEndPos=151L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 12, szName = "LBLSETUP_Row", siType=2, lPrec=5L, lBegPos=153L, lEndPos=161L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 13, szName = "LBLSETUP_Col", siType=2, lPrec=5L, lBegPos=163L, lEndPos=171L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 14, szName = "LBLSETUP_TopInnerMgn", siType=2, lPrec=5L, lBegPos=173L, lEndPos=181L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 15, szName = "LBLSETUP_BtmInnerMgn", siType=2, lPrec=5L, lBegPos=183L, lEndPos=191L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 16, szName = "LBLSETUP_LftInnerMgn", siType=2, lPrec=5L, lBegPos=193L, lEndPos=201L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 17, szName = "LBLSETUP_RghtInnerMgn", siType=2, lPrec=5L, lBegPos=203L, lEndPos=211L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 18, szName = "LBLSETUP_Landscape", siType=2, lPrec=5L, lBegPos=213L, lEndPos=221L, lMaxLen=8L},
            };

            // lKeyLen 10 equals the key column's lMaxLen (8) plus 2. siColIdxId lists siColId
            // values, so {1} refers to LBLSETUP_AutoDec.
            LBLSETUP_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LBLSETUP", siIdxId=1, szName="LBLSETUP_PrimaryIndex", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen = 10L, siColIdxId = new short[]{1} },
            };

            // siNumCol 18 and siNumIdx 1 match the list counts, and lRecSize 223 is the last
            // lEndPos (221) plus 2. Adding or resizing a column means updating these numbers and
            // every later offset as well. siPrimaryIdx 0 is the list position of the one index,
            // the entry whose siPrimary is 1.
            LBLSETUP_tab = new stHdrOO4Otbl { szTableName = "LBLSETUP", siNumCol = 18, lRecSize = 223L, lBufSize = 322, pColumn = LBLSETUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LBLSETUP_idx };
        }
    }
}
