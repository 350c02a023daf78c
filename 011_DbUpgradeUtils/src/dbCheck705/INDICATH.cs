/*
 * Builds, in the constructor, a fixed description of the INDICATH table: a list of sixteen column
 * entries, a list holding one primary index, and a table entry that points at both and carries the
 * record and buffer sizes. GetTableDefn returns that table entry. Nothing but the constructor
 * fills the three properties.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INDICATH
    {
        /// <summary>
        /// Each column starts at lBegPos and ends at lEndPos = lBegPos + lMaxLen. The next column
        /// starts two bytes past that end. For example, Description runs from 20 + 51 to 71 (0x47),
        /// and IndicatorType starts at 73 (0x49).
        /// </summary>
        public List<stHdrOO4Ocol> INDICATH_col { get; set; }
        public List<stHdrOO4Oindex> INDICATH_idx { get; set; }
        public stHdrOO4Otbl INDICATH_tab { get; set; }

        /// <summary>
        /// Returns whatever INDICATH_tab holds now. Nothing rebuilds it, so a value set through the
        /// public setter is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDICATH_tab;
        }

        public INDICATH()
        {
            // Text columns (siType 1) have lMaxLen one above lPrec, so 50 gives 0x33 = 51. The
            // siType 2 and 12 columns take 8 bytes whatever their precision.
            this.INDICATH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "IndicatH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Indicat", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 0x12L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 1, lPrec = 50L, lBegPos = 20L, lEndPos = 0x47L, lMaxLen = 0x33L },
                new stHdrOO4Ocol{ siColId = 4, szName = "IndicatorType", siType = 2, lPrec = 5L, lBegPos = 0x49L, lEndPos = 0x51L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 5, szName = "FunctionName", siType = 1, lPrec = 50L, lBegPos = 0x53L, lEndPos = 0x86L, lMaxLen = 0x33L },
                new stHdrOO4Ocol{ siColId = 6, szName = "RefreshTime", siType = 2, lPrec = 10L, lBegPos = 0x88L, lEndPos = 0x90L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 7, szName = "PatientBased", siType = 2, lPrec = 5L, lBegPos = 0x92L, lEndPos = 0x9aL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 8, szName = "TextColor", siType = 2, lPrec = 10L, lBegPos = 0x9cL, lEndPos = 0xa4L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 9, szName = "BackgroundColor", siType = 2, lPrec = 10L, lBegPos = 0xa6L, lEndPos = 0xaeL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 10, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 0xb0L, lEndPos = 0xb8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 11, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 0xbaL, lEndPos = 0xc2L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 12, szName = "IsIntervention", siType = 2, lPrec = 5L, lBegPos = 0xc4L, lEndPos = 0xccL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 13, szName = "ModifiedDate", siType = 12, lPrec = 1L, lBegPos = 0xceL, lEndPos = 0xd6L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 14, szName = "DetailFunction", siType = 1, lPrec = 50L, lBegPos = 0xd8L, lEndPos = 0x10bL, lMaxLen = 0x33L },
                new stHdrOO4Ocol{ siColId = 15, szName = "EventInputData", siType = 2, lPrec = 5L, lBegPos = 0x10dL, lEndPos = 0x115L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 0x10, szName = "RefreshType", siType = 2, lPrec = 5L, lBegPos = 0x117L, lEndPos = 0x11fL, lMaxLen = 8L }
             };
            // The braces only limit the scope of the temporary variables; the index is added
            // straight to the list that becomes INDICATH_idx.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INDICATH";
                oindex.siIdxId = 1;
                oindex.szName = "INDICATH_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                numArray[0] = 1;
                // siColIdxId holds siColId values, not list positions, so 1 names IndicatH.
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INDICATH_idx = list;
            // This must come after both lists are assigned, because pColumn and pIndex read the
            // properties here and would get null earlier. siNumCol 0x10 = 16 and siNumIdx 1 match
            // the list counts. lRecSize 0x121 = 289 is the last end, 0x11f = 287, plus the
            // two-byte step.
            this.INDICATH_tab = new stHdrOO4Otbl { szTableName = "INDICATH", siNumCol = 0x10, lRecSize = 0x121L, lBufSize = 370L, pColumn = this.INDICATH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INDICATH_idx };
        }
    }
}
