/*
 * Builds a fixed, in-memory definition of the EF_IMAGE table, made of eight column entries with
 * byte positions, three index entries and a header tying them together, which GetTableDefn
 * returns. Unlike its neighbours it includes a column of siType 113 and an index with no key
 * columns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_IMAGE
    {
        public List<stHdrOO4Ocol> EF_IMAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_IMAGE_idx { get; set; }
        public stHdrOO4Otbl EF_IMAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_IMAGE_tab;
        }

        public EF_IMAGE()
        {
            // CONTENT is the one column here whose lMaxLen, 484, does not follow from lPrec; it
            // still fits the chain, running from 2051 to 2535, so Inactive starts two bytes later
            // at 2537.
            EF_IMAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "ImageSource", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 2051, lEndPos = 2535, lMaxLen = 484 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 2537, lEndPos = 2545, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2547, lEndPos = 2555, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 2557, lEndPos = 2590, lMaxLen = 33 }
            };
            // The AIDKEY entry keys on column 7, Audit, with lKeyLen 10. The third entry lists no
            // columns, so siFldsInKey and lKeyLen are both zero, and code reading siColIdxId must
            // cope with an empty array.
            EF_IMAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){ szTableName = "EF_IMAGE", siIdxId = 1, szName = "EF_IMAGE_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 7 } },
                new stHdrOO4Oindex(){ szTableName = "EF_IMAGE", siIdxId = 2, szName = "EF_IMAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 1 } },
                new stHdrOO4Oindex(){ szTableName = "EF_IMAGE", siIdxId = 3, szName = "SYS_IL0000035126C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{ } }
            };
            // lRecSize 2592 is PrevId's end, 2590, plus two; the header is assigned after both
            // lists so it links to them rather than to null, and siPrimaryIdx 1 is EF_IMAGE_PK's
            // zero-based slot.
            EF_IMAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_IMAGE",
                siNumCol = 8,
                lRecSize = 2592,
                lBufSize = 2614,
                pColumn = this.EF_IMAGE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.EF_IMAGE_idx
            };
        }
    }
}
