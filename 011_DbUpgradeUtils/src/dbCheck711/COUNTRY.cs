/*
 * Describes a two-column table named COUNTRY that is keyed on its first column; the constructor
 * builds the columns, the index and the header, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class COUNTRY
    {
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
        public stHdrOO4Otbl COUNTRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.COUNTRY_tab;
        }

        public COUNTRY()
        {
            COUNTRY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Unlike the other tables here, the first column is siType 96 rather than
                    // siType 2. It takes 31 bytes, from 0 to 31, so the second column starts at
                    // 33.
                    siColId = 1,
                    szName = "Country",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "UseAddressCheck",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                }
            };

            COUNTRY_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The single key field is siColId 1, the Country column, with lKeyLen 33.
                    szTableName = "COUNTRY",
                    siIdxId = 1,
                    szName = "COUNTRY_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 43 is UseAddressCheck's lEndPos 41 plus two, and siNumCol 2 matches the two
            // column records.
            COUNTRY_tab = new stHdrOO4Otbl()
            {
                szTableName = "COUNTRY",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 50,
                pColumn = COUNTRY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COUNTRY_idx
            };

        }



    }
}
