/*
 * Describes the layout of a small table with three eight-byte numeric columns and two
 * single-column indexes. The constructor builds both lists, and GetTableDefn returns the header
 * that references them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_CF2EFPFORM
    {

        public List<stHdrOO4Ocol> EF_CF2EFPFORM_col { get; set; }
        public List<stHdrOO4Oindex> EF_CF2EFPFORM_idx { get; set; }
        public stHdrOO4Otbl EF_CF2EFPFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_CF2EFPFORM_tab;
        }

        public EF_CF2EFPFORM()
        {
            // Columns are packed at 10-byte strides (8 bytes of data plus a two-byte gap), giving
            // start offsets 0, 10 and 20.
            EF_CF2EFPFORM_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId=1, szName="PFormId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="PatientFormId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol { siColId=3, szName="Audit", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8}
            };
            var EF_CF2EFPFORM_idx_1 = new List<stHdrOO4Oindex>();
            EF_CF2EFPFORM_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_CF2EFPFORM", siIdxId=1, szName="EF_CF2EFPFORM_AUDITKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {3}});
            // Uniqueness applies to PFormId alone. lKeyLen 10 is its 8-byte lMaxLen plus 2.
            EF_CF2EFPFORM_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_CF2EFPFORM", siIdxId=2, szName="EF_CF2EFPFORM_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {1}});
            EF_CF2EFPFORM_idx = EF_CF2EFPFORM_idx_1;
            // siPrimaryIdx=1 selects the PK entry, the second in the list. lRecSize 30 is the last
            // lEndPos of 28 plus 2.
            EF_CF2EFPFORM_tab = new stHdrOO4Otbl
{
 szTableName="EF_CF2EFPFORM", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=EF_CF2EFPFORM_col, siNumIdx=2, siPrimaryIdx=1, pIndex=EF_CF2EFPFORM_idx
};
        }
    }
}
