/*
 * Describes the LABOTRXH table: five numeric column entries, three index entries and a header that
 * ties them together. All of it is set up in the constructor and returned by GetTableDefn. The
 * column layout uses the same packing as the other table classes, where each column takes lMaxLen
 * bytes followed by a 2-byte gap.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LABOTRXH
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LABOTRXH_col { get; set; }     // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }   // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }


        public LABOTRXH()
        {
            LABOTRXH_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "LabOTrxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            // siPrimaryIdx on the header matches the zero-based position of the primary entry in
            // this list, and LABOTRXH_PRIMARY is added third, so the header gives 2. Inserting an
            // entry ahead of it shifts that position, and siNumIdx is a separate literal as well.
            LABOTRXH_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LABOTRXH_AUDIT
            LABOTRXH_idx.Add( new stHdrOO4Oindex() { szTableName = "LABOTRXH",  siIdxId = 1, szName = "LABOTRXH_AUDIT",
                                                     siPrimary = 0, siUnique = 0, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 5 } } );
            // LABOTRXH_LABORDER
            LABOTRXH_idx.Add( new stHdrOO4Oindex() { szTableName = "LABOTRXH",  siIdxId = 2, szName = "LABOTRXH_LABORDER",
                                                     siPrimary = 0, siUnique = 0, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 2 } } );
            // LABOTRXH_PRIMARY
            LABOTRXH_idx.Add( new stHdrOO4Oindex() { szTableName = "LABOTRXH",  siIdxId = 3, szName = "LABOTRXH_PRIMARY",
                                                     siPrimary = 1, siUnique = 1, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 1 } } );
            // lRecSize 50 is the end of the last column plus its gap: Audit ends at 48, plus 2.
            // Every key here is a single numeric column, and each lKeyLen of 10 equals that
            // column's 8-byte lMaxLen plus the 2-byte gap.
            LABOTRXH_tab = new stHdrOO4Otbl() { szTableName = "LABOTRXH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = LABOTRXH_col,
                                                siNumIdx = 3, siPrimaryIdx = 2, pIndex = LABOTRXH_idx };
            return;
        }
    }
}
