/*
 * Describes the two-column CRPROC table and its unique primary key, which covers both columns. The
 * constructor creates the column list, then the index list, then a header referring to both; that
 * order matters because the header keeps the list references as they stand when it is made.
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CRPROC
    {
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }

        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }

        public stHdrOO4Otbl CRPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CRPROC_tab;
        }

        public CRPROC()
        {
            // ConsReq, with siType 2, takes 8 bytes; Procedure, with siType 96 and lPrec 7, takes
            // lPrec + 1 = 8 bytes, starting two bytes after ConsReq ends.
            this.CRPROC_col = new List<stHdrOO4Ocol>()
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
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CRPROC";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CRPROC_PRIMARY";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 2;
            // Both columns are in the key: (8 + 2) + (8 + 2) = 20, the same as lRecSize.
            hdrOo4Oindex.lKeyLen = 20L;
            hdrOo4Oindex.siColIdxId = new short[2] { 1, 2 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CRPROC_idx = stHdrOo4OindexList;
            // lRecSize 20 is Procedure's lEndPos 18 plus 2; siPrimaryIdx 0 selects the only index
            // in the list.
            this.CRPROC_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20L,
                lBufSize = 22L,
                pColumn = this.CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CRPROC_idx
            };
        }
    }
}
