/*
 * Describes the SNOCODE table as four columns with byte offsets and one unique primary index on
 * SNOCode, and collects them in a header that GetTableDefn returns unchanged.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class SNOCODE
    {
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }

        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
        
        public stHdrOO4Otbl SNOCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOCODE_tab;
        }

        public SNOCODE()
        {
            // Type 96 and type 1 columns take lPrec plus one bytes (SNOCode 18 → 19, Description
            // 255 → 256). Each next column starts two bytes after the previous lEndPos, so
            // Description runs from 21 to 277.
            SNOCODE_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=1, szName="SNOCode", siType=96, lPrec=18, lBegPos=0, lEndPos=19, lMaxLen=19},
                new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=255, lBegPos=21, lEndPos=277, lMaxLen=256},
                new stHdrOO4Ocol {siColId=3, szName="EffectiveDate", siType=12, lPrec=1, lBegPos=279, lEndPos=287, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=289, lEndPos=297, lMaxLen=8},
            };

            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 21 is SNOCode's 19 bytes plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SNOCODE",
                siIdxId = 1,
                szName = "SNOCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 21,
                siColIdxId = new short[] { 1 }
            });

            SNOCODE_idx = idx;

            // lRecSize 299 is Inactive's end at 297 plus 2. siPrimaryIdx 0 is the zero-based list
            // position of SNOCODE_PRIMARY. lBufSize is a literal and is not computed from the
            // columns.
            SNOCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOCODE",
                siNumCol = 4,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = SNOCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOCODE_idx
            };

        }

    }
}
