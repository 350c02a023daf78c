/*
 * Builds the REGIONAL table description: three columns, one unique primary index on Key, and a
 * table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class REGIONAL
    {
        public List<stHdrOO4Ocol> REGIONAL_col { get; set; }
        public List<stHdrOO4Oindex> REGIONAL_idx { get; set; }
        public stHdrOO4Otbl REGIONAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REGIONAL_tab;
        }

        public REGIONAL()
        {
            // Key and Value are 8-byte siType 2 fields. Description takes lPrec 255 plus one byte,
            // 256, running from 20 to 276, which with the 2-byte gap gives lRecSize 278.
            REGIONAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Key",siType = 2,lPrec = 5,lBegPos = 0,lEndPos = 8,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 2,szName = "Value",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 3,szName = "Description",siType = 1,lPrec = 255,lBegPos = 20,lEndPos = 276,lMaxLen = 256,},
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The primary key covers column 1 (Key), and lKeyLen 10 is that column's 8 bytes plus
            // 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "REGIONAL",
                siIdxId = 1,
                szName = "REGIONAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            REGIONAL_idx = idx;
            // siNumCol 3 and siNumIdx 1 must match the lists assigned above, and those lists have
            // to exist before this descriptor is created.
            REGIONAL_tab = new stHdrOO4Otbl
            {
                szTableName = "REGIONAL",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = REGIONAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REGIONAL_idx,
            };
        }
    }
}
