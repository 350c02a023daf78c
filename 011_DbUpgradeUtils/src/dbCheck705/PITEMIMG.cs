/*
 * Builds the fixed PITEMIMG table layout of four columns and two indexes, with the 484-byte IMAGE
 * column taking most of the 541-byte record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PITEMIMG
    {
        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public stHdrOO4Otbl PITEMIMG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PITEMIMG_tab; }
        public PITEMIMG()
        {


            // IMAGE has siType 113 and lPrec 1 yet reserves 484 bytes, so its size does not follow
            // the lPrec + 1 pattern of the text column FileExt (32 + 1 = 33).
            PITEMIMG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 506, lEndPos = 539, lMaxLen = 33 },
            };
            // The second index lists no key columns, so siFldsInKey and lKeyLen are both zero to
            // match its empty siColIdxId array. It is still counted in siNumIdx.
            PITEMIMG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PITEMIMG", siIdxId = 1, szName= "PITEMIMG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1}},
                new stHdrOO4Oindex { szTableName = "PITEMIMG", siIdxId = 2, szName= "SYS_IL0000035107C00002$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0,siColIdxId=new short[] { }},
            };
            // siPrimaryIdx 0 selects PITEMIMG_PRIMARY. lRecSize is FileExt's end position of 539
            // plus two.
            PITEMIMG_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMIMG",
                siNumCol = 4,
                lRecSize = 541,
                lBufSize = 550,
                pColumn = PITEMIMG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMIMG_idx,
            };
        }
    }
}
