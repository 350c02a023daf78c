/*
 * Builds the schema definition of EPREVIEW with ten columns and two indexes, then links the column
 * and index lists into the table descriptor that GetTableDefn returns. The lists are built first
 * because the descriptor takes their references at the end of the constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class EPREVIEW
    {
        public List<stHdrOO4Ocol> EPREVIEW_col { get; set; }
        public List<stHdrOO4Oindex> EPREVIEW_idx { get; set; }
        public stHdrOO4Otbl EPREVIEW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return EPREVIEW_tab;
        }

        public EPREVIEW()
        {
            // Content is the wide column, with lMaxLen 4001 spanning 60 to 4061, which pushes
            // Deleted to 4063. DeleteAudit ends at 4091, so lRecSize is 4093. Changing any lMaxLen
            // shifts every later lBegPos and lEndPos as well as the record size.
            EPREVIEW_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EPReview", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "ReviewDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "ReviewUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "HasRecords", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 7, szName = "Content", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001},
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8},
            };
            EPREVIEW_idx = new List<stHdrOO4Oindex>();
            // This is a non-unique secondary index on siColId 2, Patient. Its lKeyLen of 10 is
            // that column's lMaxLen of 8 plus 2.
            EPREVIEW_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "EPREVIEW",
                siIdxId = 1,
                szName = "EPREVIEW_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // This primary, unique index on siColId 1 is second in the list, so siPrimaryIdx 1
            // below points at it.
            EPREVIEW_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "EPREVIEW",
                siIdxId = 2,
                szName = "EPREVIEW_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // siNumCol 10 must match the ten entries of EPREVIEW_col.
            EPREVIEW_tab = new stHdrOO4Otbl
            {
                szTableName = "EPREVIEW",
                siNumCol = 10,
                lRecSize = 4093,
                lBufSize = 4138,
            };

            EPREVIEW_tab.pColumn = EPREVIEW_col;
            EPREVIEW_tab.siNumIdx = 2;
            EPREVIEW_tab.siPrimaryIdx = 1;
            EPREVIEW_tab.pIndex = EPREVIEW_idx;
        }
    }
}
