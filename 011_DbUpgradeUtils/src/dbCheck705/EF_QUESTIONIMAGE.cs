/*
 * Describes the EF_QUESTIONIMAGE table as constant data: the constructor lists four columns and
 * four indexes, then wraps both lists in a header that GetTableDefn returns. No values are
 * computed, so the byte offsets, key lengths, counts and primary index position must be kept
 * consistent by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONIMAGE
    {
        // Define the column definitions
        public List<stHdrOO4Ocol> EF_QUESTIONIMAGE_col { get; set; }

        // Define the index definitions
        public List<stHdrOO4Oindex> EF_QUESTIONIMAGE_idx { get; set; }

        // Define the Table header definitions.
        public stHdrOO4Otbl EF_QUESTIONIMAGE_tab { get; set; }

        /// <summary>
        /// Returns the header property as it stands; the constructor has already filled it, and
        /// this method does no further work.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONIMAGE_tab;
        }

        //Constructor builds the arrays of column and index definitions
        public EF_QUESTIONIMAGE()
        {
            // Offsets advance in steps of 35: a 33-byte column plus a 2-byte gap. So QuestionId
            // starts at 35, ImageId at 70 and Audit at 105, whose lMaxLen of 8 is 113 - 105.
            EF_QUESTIONIMAGE_col = new List<stHdrOO4Ocol>
            {
                // Column definitions
                new stHdrOO4Ocol { siColId= 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 3, szName = "ImageId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
            };


            // Now Index definitions
            List<stHdrOO4Oindex> htemp_idx = new List<stHdrOO4Oindex>();
            // Entries are added in alphabetical order of szName, and siIdxId counts 1 to 4 in that
            // order. AIDKEY is keyed on siColId 4 (Audit) with lKeyLen 10, which is Audit's 8
            // bytes plus 2.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONIMAGE", siIdxId = 1, szName = "EF_QUESTIONIMAGE_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONIMAGE", siIdxId = 2, szName = "EF_QUESTIONIMAGE_IMGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            // This is the only entry with siPrimary and siUnique set to 1. It is third in the
            // list, which is zero-based position 2, the value the header stores in siPrimaryIdx.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONIMAGE", siIdxId = 3, szName = "EF_QUESTIONIMAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONIMAGE", siIdxId = 4, szName = "EF_QUESTIONIMAGE_QIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });


            EF_QUESTIONIMAGE_idx = htemp_idx;

            // Table definition
            EF_QUESTIONIMAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONIMAGE",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONIMAGE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_QUESTIONIMAGE_idx
            };

        }
    }
}
