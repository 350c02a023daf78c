/*
 * Describes the CRPTYPE table, with two columns and a unique primary key that covers both of them.
 * The column and index lists are built before the header, which stores references to them;
 * GetTableDefn returns that header unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CRPTYPE
    {
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }

        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }

        public stHdrOO4Otbl CRPTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            // ProvType has lPrec 1 and siType 96, so it is 2 bytes wide (lPrec + 1), running from
            // 10 to 12 after the 8-byte ConsReq.
            this.CRPTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ConsReq",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProvType",
                    siType = 96,
                    lPrec = 1L,
                    lBegPos = 10L,
                    lEndPos = 12L,
                    lMaxLen = 2L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CRPTYPE";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CRPTYPE_PRIMARY";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 2;
            // lKeyLen sums lMaxLen + 2 over both key columns: (8 + 2) + (2 + 2) = 14.
            hdrOo4Oindex.lKeyLen = 14L;
            hdrOo4Oindex.siColIdxId = new short[2] { 1, 2 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CRPTYPE_idx = stHdrOo4OindexList;
            // lRecSize 14 is ProvType's lEndPos 12 plus 2, so the key and the record are the same
            // length here; lBufSize is also the literal 14.
            this.CRPTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRPTYPE",
                siNumCol = 2,
                lRecSize = 14L,
                lBufSize = 14L,
                pColumn = this.CRPTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CRPTYPE_idx
            };
        }
    }
}
