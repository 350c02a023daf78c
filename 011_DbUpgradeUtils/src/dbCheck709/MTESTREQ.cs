/*
 * Builds the MTESTREQ table description: ten columns using siType values 1, 2, 12 and 96, a
 * non-unique index on the MTestOrd column, and a unique primary index on MTestReq. The primary
 * index is not the first entry, so the header's siPrimaryIdx is 1. The constructor must build both
 * lists before the header, because the header stores references to them. GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class MTESTREQ
    {
        public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
        public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
        public stHdrOO4Otbl MTESTREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MTESTREQ_tab;
        }

        public MTESTREQ()
        {
            MTESTREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Widths do not follow a single rule. LOINC (siType 96, lPrec 7) takes lPrec +
                    // 1 = 8 and spans 30 to 38. RequestDateTime is siType 12 with lPrec 1, yet its
                    // lMaxLen is 8. Each width must be read from its own entry.
                    siColId = 1,
                    szName = "MTestReq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "MTestOrd",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RequestNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LOINC",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "RequestDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Status",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 50,
                    lEndPos = 66,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RelevantClinicalInfo",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 68,
                    lEndPos = 324,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 326,
                    lEndPos = 4327,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4329,
                    lEndPos = 4337,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4339,
                    lEndPos = 4347,
                    lMaxLen = 8,
                }
            };

            // The list order fixes siPrimaryIdx. Inserting an index before MTESTREQ_PRIMARY would
            // require raising that value.
            MTESTREQ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is MTestOrd's lMaxLen 8 plus 2. siColIdxId {2} refers to siColId
                    // 2, not to list position 2.
                    szTableName = "MTESTREQ",
                    siIdxId = 1,
                    szName = "MTESTREQ_MTESTORDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "MTESTREQ",
                    siIdxId = 2,
                    szName = "MTESTREQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                }
            };

            // lRecSize 4349 is Deleted's lEndPos 4347 plus 2. The Note column alone spans 326 to
            // 4327, most of the record. siPrimaryIdx 1 is the zero-based position of
            // MTESTREQ_PRIMARY.
            MTESTREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTREQ",
                siNumCol = 10,
                lRecSize = 4349,
                lBufSize = 4378,
                pColumn = MTESTREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTREQ_idx,
            };
        }
    }
}
