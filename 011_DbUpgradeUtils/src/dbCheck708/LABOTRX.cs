/*
 * Builds an in-memory description of the LABOTRX table from literals: four column entries, two
 * index entries and a table header. The constructor fills all of them, and the header points at
 * both lists. Callers then reach the columns and indexes through GetTableDefn and the header's
 * pColumn and pIndex, not through separate lookups.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LABOTRX
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LABOTRX_col { get; set; }      // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LABOTRX_idx { get; set; }    // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LABOTRX_tab { get; set; }
        /// <summary>
        /// Returns whatever LABOTRX_tab holds at the time of the call. The property has a public
        /// setter, so a header assigned after construction is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }


        public LABOTRX()
        {
            // Each column takes lMaxLen bytes followed by a 2-byte gap. LabOrder spans 0 to 8, so
            // OrigRecNo begins at 10, and Audit ends at 38, which gives lRecSize 40.
            LABOTRX_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            LABOTRX_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LABOTRX_ORIGRECNO
            LABOTRX_idx.Add( new stHdrOO4Oindex() { szTableName = "LABOTRX",  siIdxId = 1, szName = "LABOTRX_ORIGRECNO",
                                                    siPrimary = 0, siUnique = 0, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 2 } } );
            // LABOTRX_PRIMARY
            LABOTRX_idx.Add( new stHdrOO4Oindex() { szTableName = "LABOTRX",  siIdxId = 2, szName = "LABOTRX_PRIMARY",
                                                    siPrimary = 1, siUnique = 1, siFldsInKey = 2,  lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } } );
            // The header takes the two lists built above rather than copies, so they have to be
            // built first. Moved ahead of them, pColumn and pIndex would receive null.
            // siPrimaryIdx 1 matches LABOTRX_PRIMARY being the second entry added.
            LABOTRX_tab = new stHdrOO4Otbl() { szTableName = "LABOTRX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = LABOTRX_col,
                                               siNumIdx = 2, siPrimaryIdx = 1, pIndex = LABOTRX_idx };
            return;
        }
    }
}
