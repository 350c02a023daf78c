/*
 * Describes the EDIERR table as four column layouts, one index and a header. The constructor fills
 * them in that order because the header references both lists, and GetTableDefn returns the
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class EDIERR
    {
        public List<stHdrOO4Ocol> EDIERR_col { get; set; }
        public List<stHdrOO4Oindex> EDIERR_idx { get; set; }
        public stHdrOO4Otbl EDIERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EDIERR_tab; }

        /// <summary>
        /// For the siType 1 and 96 columns, lMaxLen is lPrec plus 1: Description, at precision 100,
        /// is 101 long. The record size 225 is the last end position 223 plus 2.
        /// </summary>
        public EDIERR()
        {
            // EDIERR Table columns
            EDIERR_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =2, szName = "Code", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId =3, szName = "Description", siType = 1, lPrec = 100, lBegPos = 19, lEndPos = 120, lMaxLen = 101 },
            new stHdrOO4Ocol() { siColId =4, szName = "FrenchDesc", siType = 1, lPrec = 100, lBegPos = 122, lEndPos = 223, lMaxLen = 101 }
        };
            // EDIERR indexes - list created in order seen in the meta json
            EDIERR_idx = new List<stHdrOO4Oindex>();
            // This is the only index, a composite key on siColId 1 and 2 (Type and Code). At
            // position 0, it is the entry the header's siPrimaryIdx of 0 selects.
            EDIERR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EDIERR",
                    siIdxId = 1,
                    szName = "EDIERR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // EDIERR stHdrOO4Otbl
            EDIERR_tab = new stHdrOO4Otbl() { szTableName = "EDIERR", siNumCol = 4, lRecSize = 225, lBufSize = 230, pColumn = EDIERR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EDIERR_idx };
        }
    }
}
