/*
 * Builds a fixed description of the FITEMREQ table: three columns, a two-column non-unique index,
 * a unique primary index, and a header that shares both lists. GetTableDefn returns the header
 * once the constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FITEMREQ
    {
        public List<stHdrOO4Ocol> FITEMREQ_col { get; set; }
        public List<stHdrOO4Oindex> FITEMREQ_idx { get; set; }
        public stHdrOO4Otbl FITEMREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FITEMREQ_tab; }

        public FITEMREQ()
        {
            #region setup table def 
            FITEMREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId=1, szName="FItemReq", siType=2,
                    lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="FItem", siType=2,
                    lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="FStatus", siType=96,
                    lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7
                }
            };
            List<stHdrOO4Oindex> lstFITEMREQ_idx = new List<stHdrOO4Oindex>();
            // This is a composite key. siColIdxId { 2, 3 } selects FItem then FStatus, so
            // siFldsInKey is 2, and lKeyLen 19 spans both fields.
            lstFITEMREQ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FITEMREQ", siIdxId = 1, szName = "FITEMREQ_FITEMFSTATUS",
                siPrimary = 0, siUnique = 0, siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 2, 3 }
            });
            lstFITEMREQ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FITEMREQ", siIdxId = 2, szName = "FITEMREQ_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FITEMREQ_idx = lstFITEMREQ_idx;

            // lRecSize 29 is FStatus's lEndPos 27 plus 2. siPrimaryIdx 1 is the list position of
            // FITEMREQ_PRIMARY, the second index added.
            FITEMREQ_tab = new stHdrOO4Otbl
            {
                szTableName="FITEMREQ", siNumCol=3, lRecSize=29,
                lBufSize=38, pColumn=FITEMREQ_col, siNumIdx=2,
                siPrimaryIdx=1, pIndex=FITEMREQ_idx
            };
            #endregion
        }
    }
}
