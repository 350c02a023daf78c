/*
 * Builds the NEEDREQ table layout: fourteen columns of short, character and date types and two
 * indexes, a unique primary key on NeedReq and a second index on Provider, all tied together in a
 * table record that GetTableDefn returns. The constructor fills the column list, then the index
 * list, then the record that points at both, so the record is complete only once construction has
 * finished.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class NEEDREQ
    {
        public List<stHdrOO4Ocol> NEEDREQ_col { get; set; } 
        public List<stHdrOO4Oindex> NEEDREQ_idx { get; set; } 
        public stHdrOO4Otbl NEEDREQ_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQ_tab;

        }
        public NEEDREQ()
        {
            NEEDREQ_col = new List<stHdrOO4Ocol>(14);
            // Offsets follow one rule throughout: each lBegPos is the previous lEndPos plus 2,
            // with shorts and dates taking 8 bytes and character columns lPrec plus 1.
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "NeedReq", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 });
            // Date begins at 23 because Provider, 10 wide, takes 11 bytes ending at 21.
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = (short)stHdrOO4Ocol.Type.QIF_DATE, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Time", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "NeedCode", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "Procedure", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "PatType", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 6, lBegPos = 72, lEndPos = 79, lMaxLen = 7 });
            // Note is the widest column, 101 bytes from 81 to 182, which pushes every later column
            // past 180.
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 100, lBegPos = 81, lEndPos = 182, lMaxLen = 101 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "Assigned", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 184, lEndPos = 192, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "AssignedDate", siType = (short)stHdrOO4Ocol.Type.QIF_DATE, lPrec = 1, lBegPos = 194, lEndPos = 202, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "PtProdId", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 204, lEndPos = 212, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 214, lEndPos = 222, lMaxLen = 8 });
            NEEDREQ_col.Add(new stHdrOO4Ocol { siColId = 14, szName = "AuditId", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 224, lEndPos = 232, lMaxLen = 8 });

            NEEDREQ_idx = new List<stHdrOO4Oindex>(2);
            NEEDREQ_idx.Add(new stHdrOO4Oindex { szTableName = "NEEDREQ", siIdxId = 1, szName = "NEEDREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            // The second index sets both siPrimary and siUnique to 0, unlike the primary one; its
            // lKeyLen 13 is Provider's lMaxLen 11 plus 2.
            NEEDREQ_idx.Add(new stHdrOO4Oindex { szTableName = "NEEDREQ", siIdxId = 2, szName = "NEEDREQ_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] {2}});

            // lRecSize 234 is AuditId's lEndPos 232 plus 2; siNumIdx 2 and siNumCol 14 are
            // literals that must match the two lists.
            NEEDREQ_tab = new stHdrOO4Otbl { szTableName = "NEEDREQ", siNumCol = 14, lRecSize = 234, lBufSize = 290, pColumn = NEEDREQ_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NEEDREQ_idx };
        }

    }

}
