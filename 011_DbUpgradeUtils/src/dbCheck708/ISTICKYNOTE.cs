/*
 * Describes the ISTICKYNOTE table layout: five 8-byte columns, a unique primary index on Auto, and
 * a header tying them together. The constructor fills all three, and GetTableDefn returns the
 * header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class ISTICKYNOTE
    {
        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }

        public ISTICKYNOTE()
        {
            // Every column has lMaxLen 8 whether lPrec is 10 or 5, so column n begins at 10 × (n −
            // 1). SecondaryId therefore spans 40 to 48, and the record is 50 bytes long.
            ISTICKYNOTE_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {  siColId=  1, szName="Auto",                            siType=   2, lPrec=   10, lBegPos=        0, lEndPos=        8, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  2, szName="Patient",                         siType=   2, lPrec=   10, lBegPos=       10, lEndPos=       18, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  3, szName="AP_NOTE_AutoDec",                 siType=   2, lPrec=   10, lBegPos=       20, lEndPos=       28, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  4, szName="Type",                            siType=   2, lPrec=    5, lBegPos=       30, lEndPos=       38, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  5, szName="SecondaryId",                     siType=   2, lPrec=   10, lBegPos=       40, lEndPos=       48, lMaxLen=        8 }
            };

            // siColIdxId {1} refers to the column whose siColId is 1 (Auto), not to a list
            // position. lKeyLen 10 is its 8 bytes plus 2.
            ISTICKYNOTE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="ISTICKYNOTE", siIdxId=  1, szName="ISTICKYNOTE_PK", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=       10, siColIdxId = new Int16[] {1} }
            };

            // siNumCol 5 and siNumIdx 1 repeat the counts of the two lists, so adding a column or
            // index means updating them and lRecSize together.
            ISTICKYNOTE_tab = new stHdrOO4Otbl
            {
                szTableName ="ISTICKYNOTE", siNumCol=   5, lRecSize=       50, lBufSize=       74, pColumn= ISTICKYNOTE_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex= ISTICKYNOTE_idx
            };
        }
    }
}
