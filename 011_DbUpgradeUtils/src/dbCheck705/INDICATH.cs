namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Expected layout of the INDICATH table that the check compares against the live database; the
    /// column, index and table lists are built once here and never changed afterwards.
    /// </summary>
    public class INDICATH
    {
        public List<stHdrOO4Ocol> INDICATH_col { get; set; }
        public List<stHdrOO4Oindex> INDICATH_idx { get; set; }
        public stHdrOO4Otbl INDICATH_tab { get; set; }

        /// <summary>
        /// Returns the same instance the constructor built, so a caller that changes it changes
        /// this definition too.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDICATH_tab;
        }

        public INDICATH()
        {
            // Each column runs from lBegPos to lEndPos, and the next one starts two bytes after
            // that end. For example, Indicat takes 10 to 18 and Description starts at 20. Text
            // columns get lMaxLen = lPrec + 1 (50 -> 51), and numeric ones always take 8.
            this.INDICATH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = (short)1, szName = "IndicatH", siType = (short)2, lPrec = (long)10L, lBegPos = 0L, lEndPos = (long)8L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)2, szName = "Indicat", siType = (short)2, lPrec = (long)10L, lBegPos = (long)10L, lEndPos = (long)0x12L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)3, szName = "Description", siType = (short)1, lPrec = (long)50L, lBegPos = (long)20L, lEndPos = (long)0x47L, lMaxLen = (long)0x33L },
                new stHdrOO4Ocol{ siColId = (short)4, szName = "IndicatorType", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0x49L, lEndPos = (long)0x51L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)5, szName = "FunctionName", siType = (short)1, lPrec = (long)50L, lBegPos = (long)0x53L, lEndPos = (long)0x86L, lMaxLen = (long)0x33L },
                new stHdrOO4Ocol{ siColId = (short)6, szName = "RefreshTime", siType = (short)2, lPrec = (long)10L, lBegPos = (long)0x88L, lEndPos = (long)0x90L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)7, szName = "PatientBased", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0x92L, lEndPos = (long)0x9aL, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)8, szName = "TextColor", siType = (short)2, lPrec = (long)10L, lBegPos = (long)0x9cL, lEndPos = (long)0xa4L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)9, szName = "BackgroundColor", siType = (short)2, lPrec = (long)10L, lBegPos = (long)0xa6L, lEndPos = (long)0xaeL, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)10, szName = "Inactive", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0xb0L, lEndPos = (long)0xb8L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)11, szName = "Deleted", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0xbaL, lEndPos = (long)0xc2L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)12, szName = "IsIntervention", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0xc4L, lEndPos = (long)0xccL, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)13, szName = "ModifiedDate", siType = (short)12, lPrec = (long)1L, lBegPos = (long)0xceL, lEndPos = (long)0xd6L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)14, szName = "DetailFunction", siType = (short)1, lPrec = (long)50L, lBegPos = (long)0xd8L, lEndPos = (long)0x10bL, lMaxLen = (long)0x33L },
                new stHdrOO4Ocol{ siColId = (short)15, szName = "EventInputData", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0x10dL, lEndPos = (long)0x115L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)0x10, szName = "RefreshType", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0x117L, lEndPos = (long)0x11fL, lMaxLen = (long)8L }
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
                // The key length is 10, which matches lPrec of the single key column (column 1),
                // not its 8-byte lMaxLen.
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                // Entries in siColIdxId are siColId values, which start at 1, not positions in
                // INDICATH_col.
                numArray[0] = 1;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INDICATH_idx = list;
            // lRecSize 0x121 (289) is the last column's end (0x11F) plus 2. siNumCol and siNumIdx
            // must match the list counts, and siPrimaryIdx is the 0-based position of the primary
            // index in pIndex.
            this.INDICATH_tab = new stHdrOO4Otbl { szTableName = "INDICATH", siNumCol = (short)0x10, lRecSize = (long)0x121L, lBufSize = (long)370L, pColumn = this.INDICATH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INDICATH_idx };
        }
    }
}
