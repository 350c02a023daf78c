/*
 * Supplies the GENDER table's layout: four columns, a primary key on the two-byte Gender column,
 * and a header combining them. The header is created in the constructor and returned by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class GENDER
    {
        /// <summary>
        /// Gender's lMaxLen 2 is one more than its lPrec 1, and Description follows at 2 + 2 = 4.
        /// </summary>
        public List<stHdrOO4Ocol> GENDER_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Gender", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 4, lEndPos = 35, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 }
        };

        public List<stHdrOO4Oindex> GENDER_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {
                // lKeyLen 4 is Gender's lMaxLen 2 plus the two-byte spacing. Widening Gender
                // changes this value and every later column offset.
                szTableName = "GENDER", siIdxId = 1, szName = "GENDER_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4,
                siColIdxId = new short[] { 1 }
            }
        };

        public stHdrOO4Otbl GENDER_tab { get; set; }

        public GENDER()
        {
            // lRecSize 57 is Inactive's lEndPos 55 plus 2. Keep siNumCol at the count of
            // GENDER_col, because nothing here computes it.
            GENDER_tab = new stHdrOO4Otbl
            {
                szTableName = "GENDER",
                siNumCol = 4,
                lRecSize = 57,
                lBufSize = 74,
                pColumn = GENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = GENDER_idx
            };
        }

        /// <summary>
        /// Returns the same header instance on every call unless GENDER_tab has been reassigned
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.GENDER_tab;
        }

    }

}
