/*
 * Holds the OBJLISTH table layout, built in the constructor and returned as a header by
 * GetTableDefn. It has eight columns that repeat OBJLIST's columns after a leading ObjListH
 * column, plus two indexes. Every position after ObjListH is OBJLIST's shifted by 10 bytes; for
 * example, Description is 40..4041 here against 30..4031 there.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class OBJLISTH
    {   
        public List<stHdrOO4Ocol> OBJLISTH_col { get; set; }
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        public stHdrOO4Otbl OBJLISTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLISTH_tab;
        }
        public OBJLISTH()
        {
            OBJLISTH_col = new List<stHdrOO4Ocol>
            { new stHdrOO4Ocol { siColId = 1, szName = "ObjListH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "ObjList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 }, new stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4043, lEndPos = 4050, lMaxLen = 7 }, new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 } };

            List<stHdrOO4Oindex> pOBJLISTH_idx = new List<stHdrOO4Oindex>();

            // The non-unique index keys on ObjList (siColId 2), the column that OBJLIST also has;
            // one column gives lKeyLen 10.
            pOBJLISTH_idx.Add(new stHdrOO4Oindex { szTableName = "OBJLISTH", siIdxId = 1, szName = "OBJLISTH_OBJLISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 2 } });
            // The primary key is ObjListH at siColId 1. As the second Add it sits at position 1,
            // which is the header's siPrimaryIdx.
            pOBJLISTH_idx.Add(new stHdrOO4Oindex { szTableName = "OBJLISTH", siIdxId = 2, szName = "OBJLISTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });

            OBJLISTH_idx = pOBJLISTH_idx;
            // lRecSize 4072 is Audit's lEndPos 4070 plus 2, and siNumCol 8 must track the column
            // list.
            OBJLISTH_tab = new stHdrOO4Otbl { szTableName = "OBJLISTH", siNumCol = 8, lRecSize = 4072, lBufSize = 4106, pColumn = OBJLISTH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLISTH_idx };
        }
    }
}
