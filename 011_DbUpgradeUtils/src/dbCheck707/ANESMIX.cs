/*
 * Builds a fixed, in-memory definition of the ANESMIX table: three columns, three indexes and a
 * table header that refers to both lists. The constructor fills the column list, then the index
 * list, and only then the header. The header comes last because it reads both properties when it
 * is built. GetTableDefn hands back that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ANESMIX
    {
        public List<stHdrOO4Ocol> ANESMIX_col { get; set; }
        public List<stHdrOO4Oindex> ANESMIX_idx { get; set; }
        public stHdrOO4Otbl ANESMIX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESMIX_tab;
        }

        public ANESMIX()
        {
            // Each column begins 2 after the previous one's lEndPos, and lEndPos is lBegPos plus
            // lMaxLen: 0 to 8, then 10 to 18, then 20 to 28.
            ANESMIX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesMix", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "MainDrug", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "OtherDrug", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L }
            };
            // All three indexes end up in list1 in the order they are added.
            List<stHdrOO4Oindex> list1 = new List<stHdrOO4Oindex>();
            // siIdxId runs 1, 2, 3 in list order, and siColIdxId holds a siColId, so this key is
            // the MainDrug column.
            stHdrOO4Oindex hdrOO4Oindex1 = new stHdrOO4Oindex();
            hdrOO4Oindex1.szTableName = "ANESMIX";
            hdrOO4Oindex1.siIdxId = 1;
            hdrOO4Oindex1.szName = "ANESMIX_MAINDRUGKEY";
            hdrOO4Oindex1.siPrimary = 0;
            hdrOO4Oindex1.siUnique = 0;
            hdrOO4Oindex1.siFldsInKey = 1;
            hdrOO4Oindex1.lKeyLen = 10L;
            hdrOO4Oindex1.siColIdxId = new short[1] { 2 };
            list1.Add(hdrOO4Oindex1);
            stHdrOO4Oindex hdrOO4Oindex2 = new stHdrOO4Oindex();
            hdrOO4Oindex2.szTableName = "ANESMIX";
            hdrOO4Oindex2.siIdxId = 2;
            hdrOO4Oindex2.szName = "ANESMIX_OTHERDRUGKEY";
            hdrOO4Oindex2.siPrimary = 0;
            hdrOO4Oindex2.siUnique = 0;
            hdrOO4Oindex2.siFldsInKey = 1;
            hdrOO4Oindex2.lKeyLen = 10L;
            hdrOO4Oindex2.siColIdxId = new short[1] { 3 };
            list1.Add(hdrOO4Oindex2);
            stHdrOO4Oindex hdrOO4Oindex3 = new stHdrOO4Oindex();
            hdrOO4Oindex3.szTableName = "ANESMIX";
            hdrOO4Oindex3.siIdxId = 3;
            hdrOO4Oindex3.szName = "ANESMIX_PRIMARY";
            // This primary index is the third one added, so the header's siPrimaryIdx is 2, its
            // zero-based position; reordering the adds means changing that value too.
            hdrOO4Oindex3.siPrimary = 1;
            hdrOO4Oindex3.siUnique = 1;
            hdrOO4Oindex3.siFldsInKey = 1;
            hdrOO4Oindex3.lKeyLen = 10L;
            hdrOO4Oindex3.siColIdxId = new short[1] { 1 };
            list1.Add(hdrOO4Oindex3);
            this.ANESMIX_idx = list1;
            // lRecSize 30 is the last lEndPos 28 plus 2, and siNumCol and siNumIdx must match the
            // list counts of 3.
            this.ANESMIX_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESMIX",
                siNumCol = 3,
                lRecSize = 30L,
                lBufSize = 42L,
                pColumn = this.ANESMIX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.ANESMIX_idx
            };
        }
    }
}
