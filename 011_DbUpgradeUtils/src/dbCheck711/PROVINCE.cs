/*
 * Holds the fixed layout of the PROVINCE table, three columns with Province as the unique primary
 * key, built in the constructor and returned as a header by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROVINCE
    {
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
        public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
        public stHdrOO4Otbl PROVINCE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVINCE_tab;
        }

        public  PROVINCE()
        {
            // All three columns have siType 96 and take lPrec plus one bytes: Province spans 0 to
            // 7, Description 9 to 40 and Country 42 to 73, each starting two bytes after the
            // previous end.
            PROVINCE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Country",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31
                }
            };

            // lKeyLen 9 is Province's lMaxLen of 7 plus two.
            PROVINCE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PROVINCE",
                    siIdxId = 1,
                    szName = "PROVINCE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 75 is Country's end, 73, plus two. The header must be built after both
            // lists, since it reads them.
            PROVINCE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROVINCE",
                siNumCol = 3,
                lRecSize = 75,
                lBufSize = 82,
                pColumn = PROVINCE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVINCE_idx
            };
        }
    }
}
