/*
 * Describes the PROCNOTE table: a ProcCode key column, a 100-character Note column, one unique
 * primary index on ProcCode, and the table record returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCNOTE
    {
        public List<stHdrOO4Ocol> PROCNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PROCNOTE_idx { get; set; }
        public stHdrOO4Otbl PROCNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCNOTE_tab; }

        public PROCNOTE()
        {
            // Note starts at 10, two past ProcCode's end at 8, and spans lMaxLen 101 to end at
            // 111.
            PROCNOTE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId= 1, szName = "ProcCode" ,siType= 96, lPrec= 7, lBegPos = 0 ,
                    lEndPos=  8 ,lMaxLen=  8},
                new stHdrOO4Ocol{ siColId= 2, szName = "Note" ,siType= 1, lPrec= 100, lBegPos = 10 ,
                    lEndPos=  111 ,lMaxLen=  101}
            };
            PROCNOTE_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { 
                    // lKeyLen 10 is ProcCode's lMaxLen 8 plus 2.
                    szTableName= "PROCNOTE" ,siIdxId= 1,szName="PROCNOTE_PRIMARY" ,
                    siPrimary= 1, siUnique= 1, siFldsInKey= 1, 
                    lKeyLen= 10, siColIdxId= new short[]{ 1} } 
            };
            // lRecSize 113 is Note's lEndPos 111 plus 2. lBufSize 114 is set separately.
            PROCNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCNOTE",
                siNumCol = 2,
                lRecSize = 113,
                lBufSize = 114,
                pColumn = PROCNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCNOTE_idx
            };
        }
    }
}
