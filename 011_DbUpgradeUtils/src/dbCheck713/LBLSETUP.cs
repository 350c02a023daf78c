/*
 * Defines the LBLSETUP table as an in-memory layout of eighteen columns, one primary index, and
 * the table record that ties them together. The constructor fills the column list, then the index
 * list, and only then the table record, because the record stores references to both lists.
 * GetTableDefn hands that record to the caller.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class LBLSETUP
    {
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; }
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; }
        public stHdrOO4Otbl LBLSETUP_tab { get; set; }
        /// <summary>
        /// Gives the caller the record built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LBLSETUP_tab;
        }
        public LBLSETUP()
        {
            // Apart from Description, all eighteen columns are siType 2 and 8 bytes wide.
            // Description's lPrec of 50 gives it 51 bytes, from 10 to 61, so Flags starts at 63.
            // Every later column then starts ten bytes after the one before it, ending with
            // Landscape at 213 to 221.
            LBLSETUP_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "LBLSETUP_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LBLSETUP_Description", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "LBLSETUP_Flags", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "LBLSETUP_TopMgn", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LBLSETUP_BtmMgn", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "LBLSETUP_LftMgn", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "LBLSETUP_RghtMgn", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "LBLSETUP_HrzMgn", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "LBLSETUP_VerMgn", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "LBLSETUP_Width", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "LBLSETUP_Height", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "LBLSETUP_Row", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "LBLSETUP_Col", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "LBLSETUP_TopInnerMgn", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "LBLSETUP_BtmInnerMgn", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "LBLSETUP_LftInnerMgn", siType = 2, lPrec = 5, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "LBLSETUP_RghtInnerMgn", siType = 2, lPrec = 5, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "LBLSETUP_Landscape", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8 }};
            List<stHdrOO4Oindex> xidxA = new List<stHdrOO4Oindex>();
            // The single key on column 1 has lKeyLen 10, which is its 8 bytes plus the two-byte
            // gap.
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LBLSETUP", siIdxId = 1, szName = "LBLSETUP_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            LBLSETUP_idx = xidxA;
            // siNumCol 18 and siNumIdx 1 repeat the list counts, and lRecSize 223 is Landscape's
            // end, 221, plus two. Adding a column therefore changes siNumCol and lRecSize as well
            // as the list. lBufSize 322 is a separate literal that nothing here derives from the
            // columns.
            LBLSETUP_tab = new stHdrOO4Otbl
            { szTableName = "LBLSETUP", siNumCol = 18, lRecSize = 223, lBufSize = 322, pColumn = LBLSETUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LBLSETUP_idx
            };
        }
    }
}
