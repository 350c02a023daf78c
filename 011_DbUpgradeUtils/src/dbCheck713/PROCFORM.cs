/*
 * Gives the PROCFORM table's fixed layout: five columns, two indexes and a header that refers to
 * both lists. The header is built last in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCFORM
    {
        public  List<stHdrOO4Ocol> PROCFORM_col { get; set; }
        public  List<stHdrOO4Oindex> PROCFORM_idx { get; set; }
        public stHdrOO4Otbl PROCFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFORM_tab;
        }

        public PROCFORM()
        {
            // The first column, ProcForm, is a siType 2 column and is the only key column of the
            // primary index.
            PROCFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ProcForm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsRequired", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // This index is the first entry, so the header's siPrimaryIdx is 0. Its key is one
            // 8-byte column, giving 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCFORM", siIdxId = 1, szName = "PROCFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCFORM", siIdxId = 2, szName = "PROCFORM_PROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PROCFORM_idx = idx;

            // lRecSize 49 is IsRequired's lEndPos 47 plus the 2-byte gap that follows each column.
            PROCFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCFORM",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PROCFORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCFORM_idx
            };
        }
    }
}
