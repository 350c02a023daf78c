/*
 * Describes the two-column CRPROC table, whose single primary index covers both columns and so the
 * whole record. The constructor fills the column list, then the index list, then the header that
 * refers to them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CRPROC
    {
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }
        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
        public stHdrOO4Otbl CRPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPROC_tab;
        }

        public CRPROC()
        {
            CRPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // ConsReq is type 2 and takes 8 bytes. Procedure is type 96 with lPrec 7, so
                    // its lMaxLen is 7 + 1 = 8, and both columns use 10-byte slots.
                    siColId  = 1, 
                    szName  = "ConsReq", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 0, 
                    lEndPos  = 8, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "Procedure", 
                    siType  = 96, 
                    lPrec  = 7, 
                    lBegPos  = 10, 
                    lEndPos  = 18, 
                    lMaxLen  = 8}
            };

            CRPROC_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CRPROC";
            p.siIdxId = 1;
            p.szName = "CRPROC_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 2;
            // 20 is both 10-byte slots, which matches lRecSize, so every column is part of the
            // key.
            p.lKeyLen = 20;
            p.siColIdxId = new short[]{1, 2};
            CRPROC_idx.Add(p);

            // lRecSize 20 is Procedure's lEndPos 18 plus its 2-byte gap.
            CRPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx
            };
        }
    }
}
