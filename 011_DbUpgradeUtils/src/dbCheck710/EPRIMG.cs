/*
 * Builds the schema definition of EPRIMG, with four columns and a single primary index, linked
 * into the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class EPRIMG
    {
        public List<stHdrOO4Ocol> EPRIMG_col { get; set; }
        public List<stHdrOO4Oindex> EPRIMG_idx { get; set; }
        public stHdrOO4Otbl EPRIMG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return EPRIMG_tab;
        }

        public EPRIMG()
        {
            // IMAGE spans 42 to 526 with lMaxLen 484 even though its lPrec is 1, so offsets follow
            // lMaxLen, not lPrec. Inactive ends at 536, which gives lRecSize 538.
            EPRIMG_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol { siColId = 3, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 42, lEndPos = 526, lMaxLen = 484},
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 528, lEndPos = 536, lMaxLen = 8},
            };
            EPRIMG_idx = new List<stHdrOO4Oindex>();
            // This index keys on siColId 1, EPRImg, and its lKeyLen of 9 is that column's lMaxLen
            // of 7 plus 2.
            EPRIMG_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "EPRIMG",
                siIdxId = 1,
                szName = "EPRIMG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            EPRIMG_tab = new stHdrOO4Otbl
            {
                szTableName = "EPRIMG",
                siNumCol = 4,
                lRecSize = 538,
                lBufSize = 546,
            };

            EPRIMG_tab.pColumn = EPRIMG_col;
            EPRIMG_tab.siNumIdx = 1;
            // The value is 0 because the primary index is the only and first entry of EPRIMG_idx.
            EPRIMG_tab.siPrimaryIdx = 0;
            EPRIMG_tab.pIndex = EPRIMG_idx;
        }
    }
}
