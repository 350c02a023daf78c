/*
 * Describes the DISPCODE table: six columns keyed by DispCode through one unique primary index.
 * The constructor creates the columns in siColId order, then the index, then the table record that
 * references both lists. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DISPCODE
    {
        public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
        public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
        public stHdrOO4Otbl DISPCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPCODE_tab;
        }

        public DISPCODE()
        {
            DISPCODE_col = new List<stHdrOO4Ocol>();
            // DispCode takes lPrec 6 plus one, so it spans 0 to 7. Description starts two
            // positions later, at 9.
            DISPCODE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "DispCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            });
            DISPCODE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31
            });
            DISPCODE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8
            });
            // HasBarCode and the BarCode column after it are separate columns with their own
            // positions. BarCode starts at 62, two past HasBarCode's end of 60.
            DISPCODE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "HasBarCode",
                siType = 2,
                lPrec = 5,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8
            });
            // BarCode is a siType 1 column with lPrec 30 and width 31 (62 to 93).
            DISPCODE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "BarCode",
                siType = 1,
                lPrec = 30,
                lBegPos = 62,
                lEndPos = 93,
                lMaxLen = 31
            });
            // Inactive is the last column. Its end of 103 sets the record size below.
            DISPCODE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 95,
                lEndPos = 103,
                lMaxLen = 8
            });

            DISPCODE_idx = new List<stHdrOO4Oindex>();
            // A key on DispCode alone gives lKeyLen 7+2 = 9.
            DISPCODE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DISPCODE",
                siIdxId = 1,
                szName = "DISPCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 105 is 103 plus two. siNumCol 6 and siNumIdx 1 must stay equal to the list
            // counts.
            DISPCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "DISPCODE",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 122,
                pColumn = DISPCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPCODE_idx
            };
        }
    }
}
