/*
 * Describes the DICHARGE table: four columns keyed by DICharge through one unique primary index.
 * The constructor fills the column and index lists before building the table record that points at
 * them, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DICHARGE
    {
        public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
        public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
        public stHdrOO4Otbl DICHARGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DICHARGE_tab;
        }

        public DICHARGE()
        {
            DICHARGE_col = new List<stHdrOO4Ocol>();
            // DICharge has siType 96 and lPrec 6, so it takes 7 positions, 0 to 7. The next column
            // starts at 9.
            DICHARGE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "DICharge",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            });
            // As with the other siType 2 columns, lPrec 5 still yields a width of 8 (9 to 17).
            DICHARGE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 9,
                lEndPos = 17,
                lMaxLen = 8
            });
            DICHARGE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 19,
                lEndPos = 50,
                lMaxLen = 31
            });
            // The last column ends at 60, and lRecSize below is built from that value.
            DICHARGE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "AffectReceipts",
                siType = 2,
                lPrec = 5,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8
            });

            DICHARGE_idx = new List<stHdrOO4Oindex>();
            // The single key column DICharge has width 7, so lKeyLen is 7+2 = 9.
            DICHARGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DICHARGE",
                siIdxId = 1,
                szName = "DICHARGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 62 is 60 plus two. siPrimaryIdx 0 selects the only entry in DICHARGE_idx.
            DICHARGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "DICHARGE",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = DICHARGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DICHARGE_idx
            };
        }
    }
}
