/*
 * Describes the EDITAXCD table as three columns, one index and a header, all filled in by the
 * constructor. The header comes last because it references the two lists, and GetTableDefn returns
 * it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class EDITAXCD
    {
        public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public stHdrOO4Otbl EDITAXCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EDITAXCD_tab; }

        /// <summary>
        /// NPI and TaxonomyCode are siType 1 with lPrec 10, so each is 11 long. The record size 35
        /// is TaxonomyCode's end position 33 plus 2.
        /// </summary>
        public EDITAXCD()
        {
            // EDITAXCD Table columns
            EDITAXCD_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId =2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId =3, szName = "TaxonomyCode", siType = 1, lPrec = 10, lBegPos = 22, lEndPos = 33, lMaxLen = 11 }
        };
            // EDITAXCD indexes - list created in order seen in the meta json
            EDITAXCD_idx = new List<stHdrOO4Oindex>();
            // A composite primary key over NPI and Company (siColId 1 and 2), kept at position 0
            // to match the header's siPrimaryIdx of 0.
            EDITAXCD_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EDITAXCD",
                    siIdxId = 1,
                    szName = "EDITAXCD_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 22,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // EDITAXCD stHdrOO4Otbl
            EDITAXCD_tab = new stHdrOO4Otbl() { szTableName = "EDITAXCD", siNumCol = 3, lRecSize = 35, lBufSize = 42, pColumn = EDITAXCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EDITAXCD_idx };
        }
    }
}
