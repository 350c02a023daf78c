/*
 * Defines the expected layout of a two-column table with a single-column primary index, building
 * columns, index and header in that order in the constructor and returning the header through
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLMNOTE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CLMNOTE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CLMNOTE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CLMNOTE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLMNOTE_tab;
        }
        public CLMNOTE()
        {
            CLMNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Both columns have siType 96 and take lPrec plus 1 bytes: ClmNote 6 + 1 = 7,
                    // spanning 0 to 7, and Text 100 + 1 = 101, starting two bytes later at 9 and
                    // ending at 110.
                    siColId = 1,
                    szName = "ClmNote",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Text",
                    siType = 96,
                    lPrec = 100,
                    lBegPos = 9,
                    lEndPos = 110,
                    lMaxLen = 101,
                }
            };
            // The only index keys on ClmNote, so its length is 7 + 2 = 9.
            CLMNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "CLMNOTE",
                    siIdxId = 1,
                    szName = "CLMNOTE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1},
                }
            };
            // lRecSize 112 is Text's lEndPos of 110 plus 2; siPrimaryIdx 0 is the position of the
            // sole index in CLMNOTE_idx.
            CLMNOTE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112,
                lBufSize = 114,
                pColumn = CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMNOTE_idx,
            };
        }
    }
}
