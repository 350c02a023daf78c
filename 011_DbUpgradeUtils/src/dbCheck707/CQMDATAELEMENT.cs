/*
 * Lays out the CQMDATAELEMENT table: three string columns, one two-column index, and a header that
 * refers to both lists. Unlike the integer tables, each slot here is sized by its column's
 * precision, so offsets grow unevenly up to a 4001-byte description. The constructor must fill
 * both lists before the header initializer reads them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }
        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }
        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMDATAELEMENT_tab;
        }

        public CQMDATAELEMENT()
        {
            CQMDATAELEMENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // For these type 1 columns lMaxLen is lPrec plus 1 (11, 101, 4001), and
                    // lEndPos is lBegPos plus lMaxLen; for example, 13 + 101 = 114 for UID.
                    siColId  = 1, 
                    szName  = "CQMId", 
                    siType  = 1, 
                    lPrec  = 10, 
                    lBegPos  = 0, 
                    lEndPos  = 11, 
                    lMaxLen  = 11}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "UID", 
                    siType  = 1, 
                    lPrec  = 100, 
                    lBegPos  = 13, 
                    lEndPos  = 114, 
                    lMaxLen  = 101}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "UIDDescription", 
                    siType  = 1, 
                    lPrec  = 4000, 
                    lBegPos  = 116, 
                    lEndPos  = 4117, 
                    lMaxLen  = 4001}
            };

            CQMDATAELEMENT_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CQMDATAELEMENT";
            p.siIdxId = 1;
            p.szName = "CQMDATAELEMENT_PK";
            // Both flags are 0, so the index is marked neither primary nor unique.
            p.siPrimary = 0;
            p.siUnique = 0;
            p.siFldsInKey = 2;
            // 116 spans columns 1 and 2 with their 2-byte gaps, 11 + 2 + 101 + 2, which is also
            // where column 3 begins.
            p.lKeyLen = 116;
            p.siColIdxId = new short[]{1, 2};
            CQMDATAELEMENT_idx.Add(p);

            // lRecSize 4119 is the last column's lEndPos 4117 plus its 2-byte gap.
            CQMDATAELEMENT_tab = new stHdrOO4Otbl
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119,
                lBufSize = 4122,
                pColumn = CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMDATAELEMENT_idx
            };
        }
    }
}
