/*
 * Builds the GENDER table description: four columns, a single-column primary key on the siType 96
 * Gender column, and a table record that holds both lists along with record and buffer sizes.
 * GetTableDefn returns that record once the constructor has run.
 */
using System;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class GENDER
    {
        public List<stHdrOO4Ocol> GENDER_col { get; set; }
        public List<stHdrOO4Oindex> GENDER_idx { get; set; }
        public stHdrOO4Otbl GENDER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return GENDER_tab;
        }

        public GENDER()
        {
            // Gender has siType 96 with lPrec 1, so it takes 1+1=2 bytes. Description therefore
            // starts at 2+2=4.
            GENDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Gender", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2},
                new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 4, lEndPos = 35, lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            // lKeyLen covers Gender's 2 bytes plus two, giving 4.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "GENDER",
                siIdxId = 1,
                szName = "GENDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 4,
                siColIdxId = new short[] { 1 }
            });
            GENDER_idx = szIndex;

            // lRecSize is Inactive's lEndPos plus two: 55+2=57.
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
    }
}
