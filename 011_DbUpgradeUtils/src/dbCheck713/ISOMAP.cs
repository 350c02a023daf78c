/*
 * Describes the ISOMAP table layout: two short columns named after ISO 639 language-code sets,
 * plus one primary-key index on the first. A header is built from both and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class ISOMAP
    {
        public List<stHdrOO4Ocol> ISOMAP_col { get; set; }
        public List<stHdrOO4Oindex> ISOMAP_idx { get; set; }
        public stHdrOO4Otbl ISOMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }
        public ISOMAP()
        {

            ISOMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lPrec 3 and 2 fit three-letter ISO 639-2/B and two-letter ISO 639-1 codes.
                    // For this siType 96, lMaxLen is lPrec + 1, and ISO639_1 starts at 4 + 2 = 6.
                    siColId=1,
                    szName="ISO639_2B" ,
                    siType=96 ,
                    lPrec=3 ,
                    lBegPos=0 ,
                    lEndPos=4 ,
                    lMaxLen=4 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="ISO639_1" ,
                    siType=96 ,
                    lPrec=2 ,
                    lBegPos=6 ,
                    lEndPos=9 ,
                    lMaxLen=3 ,
                }};

            ISOMAP_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 6 is ISO639_2B's lMaxLen 4 plus 2, the same step the column slots use. As
            // the single index, it is position 0 for siPrimaryIdx.
            ISOMAP_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISOMAP",
                siIdxId = 1,
                szName = "ISOMAP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 6,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Counts give siNumCol 2 and siNumIdx 1. lRecSize 11 is ISO639_1's lEndPos 9 plus 2.
            ISOMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "ISOMAP",
                siNumCol = (short)ISOMAP_col.Count(),
                lRecSize = 11,
                lBufSize = 14,
                pColumn = ISOMAP_col,
                siNumIdx = (short)ISOMAP_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx
            };
        }
    }
}
