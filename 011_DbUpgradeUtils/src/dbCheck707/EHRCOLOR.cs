/*
 * Holds the fixed EHRCOLOR table layout: three columns, one index and a header. The constructor
 * builds the header after the two lists it references, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class EHRCOLOR
    {
        public List<stHdrOO4Ocol> EHRCOLOR_col { get; set; }
        public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
        public stHdrOO4Otbl EHRCOLOR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EHRCOLOR_tab; }

        /// <summary>
        /// Every column is siType 2 with an 8-position span and a two-position gap, so Color runs
        /// from 20 to 28 and lRecSize is 30.
        /// </summary>
        public EHRCOLOR()
        {
            // EHRCOLOR Table columns
            EHRCOLOR_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =2, szName = "Index", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
        };
            // EHRCOLOR indexes - list created in order seen in the meta json
            EHRCOLOR_idx = new List<stHdrOO4Oindex>();
            // A composite primary key over EHROpts and Index (siColId 1 and 2), so each pair of
            // those values occurs only once. Its position 0 matches the header's siPrimaryIdx of
            // 0.
            EHRCOLOR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EHRCOLOR",
                    siIdxId = 1,
                    szName = "EHRCOLOR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // EHRCOLOR stHdrOO4Otbl
            EHRCOLOR_tab = new stHdrOO4Otbl() { szTableName = "EHRCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EHRCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRCOLOR_idx };
        }
    }
}
