/*
 * Describes the two-column CRPTYPE table with one primary index over both columns. The constructor
 * builds the column list, then the index, then the header that refers to both. GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CRPTYPE
    {
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public stHdrOO4Otbl CRPTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            CRPTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // ProvType has lPrec 1, which gives lMaxLen 2 and the slot 10..12. Its slot is
                    // therefore 4 bytes with the gap, instead of the 10 bytes an integer column
                    // takes.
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
                    szName  = "ProvType", 
                    siType  = 96, 
                    lPrec  = 1, 
                    lBegPos  = 10, 
                    lEndPos  = 12, 
                    lMaxLen  = 2}
            };

            CRPTYPE_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CRPTYPE";
            p.siIdxId = 1;
            p.szName = "CRPTYPE_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 2;
            // 14 is ConsReq's 10-byte slot plus ProvType's 2 + 2, which makes the key the whole
            // record.
            p.lKeyLen = 14;
            p.siColIdxId = new short[]{1, 2};
            CRPTYPE_idx.Add(p);

            // lRecSize 14 is 12 + 2, and lBufSize happens to match it here.
            CRPTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPTYPE",
                siNumCol = 2,
                lRecSize = 14,
                lBufSize = 14,
                pColumn = CRPTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPTYPE_idx
            };
        }
    }
}
