/*
 * Describes the EF_PAGESECTION table: seven columns, five of which are 33-byte slots, plus four
 * indexes including separate keys on the page and section references. The constructor builds the
 * columns, then the indexes, and then the header that points at both lists. GetTableDefn exposes
 * that one header, and because the PK sits third in the index list, the header's primary-index
 * value differs from the other tables'.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PAGESECTION
    {
        public List<stHdrOO4Ocol> EF_PAGESECTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGESECTION_idx { get; set; }

        public stHdrOO4Otbl EF_PAGESECTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PAGESECTION_tab;
        }

        public EF_PAGESECTION()
        {
            // Offsets follow lBegPos = previous lEndPos + 2 and lEndPos = lBegPos + lMaxLen. With
            // 33-byte slots that gives Id 0–33, PageId 35–68, SectionId 70–103, then the 8-byte
            // Index and Audit slots at 105–113 and 115–123.
            EF_PAGESECTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // PrevId and OrigId at the end reuse the Id column shape (siType 96, lPrec 32,
                    // lMaxLen 33). They start at 123 + 2 = 125 and 158 + 2 = 160.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PageId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 35,
                    lEndPos = 68,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SectionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 70,
                    lEndPos = 103,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Index",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PrevId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 125,
                    lEndPos = 158,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "OrigId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 160,
                    lEndPos = 193,
                    lMaxLen = 33
                }
            };
            // Entries are listed in name order, AIDKEY, PGIDKEY, PK, SECIDKEY, and each siIdxId is
            // its one-based place in that list.
            var idxList = new List<stHdrOO4Oindex>();
            // The audit key, named AIDKEY here, references siColId 5. The 8-byte slot gives
            // lKeyLen 10.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_PAGESECTION",
                siIdxId = 1,
                szName = "EF_PAGESECTION_AIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // A non-unique key on PageId (siColId 2), with lKeyLen 33 + 2 = 35.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_PAGESECTION",
                siIdxId = 2,
                szName = "EF_PAGESECTION_PGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 2 }
            });
            // The unique primary key on Id sits at zero-based position 2, which is why the
            // header's siPrimaryIdx is 2. Adding an index earlier in the list would shift it.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_PAGESECTION",
                siIdxId = 3,
                szName = "EF_PAGESECTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });
            // A non-unique key on SectionId (siColId 3), again with lKeyLen 33 + 2 = 35.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_PAGESECTION",
                siIdxId = 4,
                szName = "EF_PAGESECTION_SECIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 3 }
            });
            EF_PAGESECTION_idx = idxList;
            // lRecSize 195 is OrigId's lEndPos 193 plus two, and lBufSize is 15 larger. siNumIdx 4
            // matches the four entries added above.
            EF_PAGESECTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PAGESECTION",
                siNumCol = 7,
                lRecSize = 195,
                lBufSize = 210,
                pColumn = EF_PAGESECTION_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_PAGESECTION_idx
            };
        }
    }
}
