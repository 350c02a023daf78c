/*
 * Describes the CTBLFILE table: six columns that mix 8-byte numeric fields with text fields, a
 * unique primary key on the first column, and a header that links both lists. The constructor has
 * to set the column and index lists before building the header, because the header copies their
 * references when it is created. GetTableDefn only returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CTBLFILE
    {
        /// <summary>
        /// pColumn in the header holds this same list; if the property is given a new list later,
        /// the header keeps the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }

        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }

        public stHdrOO4Otbl CTBLFILE_tab { get; set; }

        /// <summary>
        /// Returns the stored header; it does not check siNumCol or siNumIdx against the lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            // siType 1 columns take lPrec + 1 bytes (SchemaName 30 → 31, DisplayPrefix 10 → 11),
            // and siType 2 columns take 8. Each column starts two bytes after the previous
            // lEndPos, e.g. FileType at 41 + 2 = 43.
            this.CTBLFILE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SchemaName",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 10L,
                    lEndPos = 41L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FileType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 43L,
                    lEndPos = 51L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "DisplayName",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 53L,
                    lEndPos = 84L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "DisplayPrefix",
                    siType = 1,
                    lPrec = 10L,
                    lBegPos = 86L,
                    lEndPos = 97L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 99L,
                    lEndPos = 107L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CTBLFILE";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CTBLFILE_PRIMARY";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 1;
            // The key is CTblFile alone: lMaxLen 8 plus 2 gives 10.
            hdrOo4Oindex.lKeyLen = 10L;
            hdrOo4Oindex.siColIdxId = new short[1] { 1 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CTBLFILE_idx = stHdrOo4OindexList;
            // lRecSize 109 is Inactive's lEndPos 107 plus 2. lBufSize 122 is a literal here.
            this.CTBLFILE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109L,
                lBufSize = 122L,
                pColumn = this.CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CTBLFILE_idx
            };
        }
    }
}
