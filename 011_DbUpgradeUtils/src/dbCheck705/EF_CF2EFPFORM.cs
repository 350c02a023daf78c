/*
 * Builds the fixed description of the EF_CF2EFPFORM table: three column descriptors, an index on
 * Audit, and a primary key on PFormId. These are held together in the table descriptor that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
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
            // Columns sit 10 positions apart: each spans 8 from lBegPos to lEndPos and is followed
            // by a two-position step, so they start at 0, 10 and 20.
            EF_CF2EFPFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PFormId", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientFormId", siType = 2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 }
            };

            EF_CF2EFPFORM_idx = new List<stHdrOO4Oindex>();

            EF_CF2EFPFORM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CF2EFPFORM", siIdxId = 1, szName = "EF_CF2EFPFORM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 3 } });
            EF_CF2EFPFORM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CF2EFPFORM", siIdxId = 2, szName = "EF_CF2EFPFORM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 1 } });

            // lRecSize 30 is Audit's lEndPos 28 plus 2. siPrimaryIdx 1 is the zero-based position
            // of EF_CF2EFPFORM_PK, whose siIdxId is 2, so reordering the Add calls would require
            // changing it.
            EF_CF2EFPFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_CF2EFPFORM",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = EF_CF2EFPFORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_CF2EFPFORM_idx
            };
        }
    }
}
