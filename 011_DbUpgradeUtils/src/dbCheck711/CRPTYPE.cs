/*
 * Defines the layout of the CRPTYPE table as data: a list of two column descriptors, a single
 * unique primary index covering both, and a table descriptor that holds both lists with its size
 * fields. The constructor must create the lists before the descriptor that takes them.
 * GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CRPTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> CRPTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CRPTYPE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            // ProvType is siType 96, which is sized lPrec plus 1 (1 becomes 2), so it runs from 10
            // to 12. ConsReq, as siType 2, stays at 8 bytes.
            CRPTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }
            };

            // lKeyLen 14 is (8+2)+(2+2), with each key column counted with the 2 bytes after it.
            CRPTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CRPTYPE",
                    siIdxId = 1,
                    szName = "CRPTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 14,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 14 is ProvType's lEndPos 12 plus 2, the same as lKeyLen because all columns
            // are keyed.
            CRPTYPE_tab = new dbCheckShared.stHdrOO4Otbl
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
