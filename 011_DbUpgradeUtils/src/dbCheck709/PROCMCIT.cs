/*
 * Holds the PROCMCIT table definition as in-memory data: nine columns including a 4001-byte Text
 * field, a unique primary index on ProcMcIt, and a non-unique index on ProcMc plus Procedure. The
 * constructor builds the column and index lists first, then the table record that refers to them,
 * which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCMCIT
    {
        public List<stHdrOO4Ocol> PROCMCIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCMCIT_idx { get; set; }

        public stHdrOO4Otbl PROCMCIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCMCIT_tab; }

        public PROCMCIT()
        {
            // Offsets chain with a two-byte gap. SiteGroup ends at 77, so Text begins at 79 and,
            // with lMaxLen 4001, ends at 79 + 4001 = 4080.
            PROCMCIT_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol{ siColId= 1, szName = "ProcMc" ,siType= 96, lPrec= 7, lBegPos = 0 ,lEndPos=  8 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 2, szName = "Procedure" ,siType= 96, lPrec= 7, lBegPos = 10 ,lEndPos=  18 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 3, szName = "Order" ,siType= 2, lPrec= 5, lBegPos = 20 ,lEndPos=  28 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 4, szName = "ProcMcIt" ,siType= 2, lPrec= 10, lBegPos = 30 ,lEndPos=  38 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 5, szName = "ItemType" ,siType= 2, lPrec= 5, lBegPos = 40 ,lEndPos=  48 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 6, szName = "Number" ,siType= 2, lPrec= 5, lBegPos = 50 ,lEndPos=  58 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 7, szName = "Factored" ,siType= 2, lPrec= 5, lBegPos = 60 ,lEndPos=  68 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 8, szName = "SiteGroup" ,siType= 96, lPrec= 6, lBegPos = 70 ,lEndPos=  77 ,lMaxLen=  7}
,new stHdrOO4Ocol{ siColId= 9, szName = "Text" ,siType= 1, lPrec= 4000, lBegPos = 79 ,lEndPos=  4080 ,lMaxLen=  4001}
        };
            // The primary key names column 4 (ProcMcIt), not the first column. Its lKeyLen 10 is 8
            // bytes plus 2. The second index totals 10 for ProcMc and 10 for Procedure, giving 20.
            PROCMCIT_idx = new List<stHdrOO4Oindex> {
new stHdrOO4Oindex{ szTableName= "PROCMCIT" ,siIdxId= 1,szName="PROCMCIT_PRIMARY" ,siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 4} }
,new stHdrOO4Oindex{ szTableName= "PROCMCIT" ,siIdxId= 2,szName="PROCMCIT_PROCMC" ,siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[]{ 1,2} }
            };
            // lRecSize 4082 is Text's lEndPos 4080 plus 2, so it must be raised by hand if Text
            // grows. lBufSize is a separate literal.
            PROCMCIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCMCIT",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4114,
                pColumn = PROCMCIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCMCIT_idx
            };
        }
    }
}
