/*
 * Builds the PPAGESIG table metadata in its constructor: four column descriptors, one primary
 * index over PPage and PtSig, and a table descriptor that references both lists and is what
 * GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PPAGESIG
    {
        public List<dbCheckShared.stHdrOO4Ocol> PPAGESIG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PPAGESIG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PPAGESIG_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PPAGESIG_tab;
        }

        public PPAGESIG()
        {
            PPAGESIG_col = new List<dbCheckShared.stHdrOO4Ocol>{
    new dbCheckShared.stHdrOO4Ocol{ siColId= 1, szName= "PPage", siType=   2, lPrec=  10, lBegPos=  0, lEndPos=  8, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 2, szName= "Signee", siType=   1, lPrec=  30, lBegPos= 10, lEndPos= 41, lMaxLen= 31},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 3, szName= "Name", siType=   1, lPrec=  60, lBegPos= 43, lEndPos=104, lMaxLen= 61},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 4, szName= "PtSig", siType=   2, lPrec=  10, lBegPos=106, lEndPos=114, lMaxLen=  8}
};

            List<dbCheckShared.stHdrOO4Oindex> psgIx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key columns 1 and 4 are PPage and PtSig; siPrimaryIdx 0 in the table descriptor
            // selects this entry, the only one in psgIx.
            psgIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGESIG", siIdxId = 1, szName = "PPAGESIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 4 } });


            PPAGESIG_idx = psgIx;

            // lRecSize 116 is PtSig's lEndPos of 114 plus 2, the same step as between columns; the
            // lists must already be assigned or pColumn and pIndex would be null.
            PPAGESIG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PPAGESIG", siNumCol = 4, lRecSize = 116, lBufSize = 122, pColumn = PPAGESIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PPAGESIG_idx };
        }
    }
}
