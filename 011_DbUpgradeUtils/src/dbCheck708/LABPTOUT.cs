/*
 * Sets up the LABPTOUT table definition: four columns, two index entries and the header that
 * GetTableDefn returns. One column, CONTENT, is wide and has type code 113. The header references
 * the column and index lists built just before it, so those lists are created first.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LABPTOUT
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LABPTOUT_col { get; set; }     // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }   // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }


        public LABPTOUT()
        {
            // CONTENT occupies bytes 20 to 504 (lMaxLen 484). That pushes Audit out to 506 and
            // makes lRecSize 514 + 2 = 516.
            LABPTOUT_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "LabPrintOut", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 20, lEndPos = 504, lMaxLen = 484 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 506, lEndPos = 514, lMaxLen = 8 }
            };
            // The second entry lists no key columns: siFldsInKey and lKeyLen are both zero and
            // siColIdxId is empty. It is still counted in siNumIdx = 2.
            LABPTOUT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LABPTOUT_PRIMARY
            LABPTOUT_idx.Add( new stHdrOO4Oindex() { szTableName = "LABPTOUT",  siIdxId = 1, szName = "LABPTOUT_PRIMARY",
                                                     siPrimary = 1, siUnique = 1, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 1 } } );
            // SYS_IL0000035067C00003$$
            LABPTOUT_idx.Add( new stHdrOO4Oindex() { szTableName = "LABPTOUT",  siIdxId = 2, szName = "SYS_IL0000035067C00003$$",
                                                     siPrimary = 0, siUnique = 1, siFldsInKey = 0,  lKeyLen = 0, siColIdxId = new Int16[] { } } );
            // siPrimaryIdx is 0 here because LABPTOUT_PRIMARY is the first entry in LABPTOUT_idx.
            // lBufSize 530 is a separate literal and is not derived from lRecSize.
            LABPTOUT_tab = new stHdrOO4Otbl() { szTableName = "LABPTOUT", siNumCol = 4, lRecSize = 516, lBufSize = 530, pColumn = LABPTOUT_col,
                                                siNumIdx = 2, siPrimaryIdx = 0, pIndex = LABPTOUT_idx };
            return;
        }
    }
}
