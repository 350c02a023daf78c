/*
 * Builds fixed column, index and table descriptors for the EF_PATIENTSECTION table from literal
 * values. The constructor fills the column list first, then the index list, and last the table
 * record that points at both. The table record must come last because it copies the two list
 * references at the moment it is built, so building it earlier would leave those references null.
 * GetTableDefn hands out that table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PATIENTSECTION
    {
        /// <summary>
        /// Holds thirteen column descriptors in record order. Index entries refer to a column by
        /// its siColId, which counts from 1.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTSECTION_col { get; set; }

        public List<stHdrOO4Oindex> EF_PATIENTSECTION_idx { get; set; }

        /// <summary>
        /// Shares the two lists above rather than holding copies, so any later change to either
        /// list shows through this record.
        /// </summary>
        public stHdrOO4Otbl EF_PATIENTSECTION_tab { get; set; }

        /// <summary>
        /// Returns whatever the property holds now. Because the setter is public, that is the
        /// constructor's object only until a caller replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTSECTION_tab;
        }

        public EF_PATIENTSECTION()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column begins two bytes later.
            // For example, Id spans 0 to 8, so PatientFormId begins at 10. The siType 2 columns
            // take 8 bytes whatever their lPrec. The siType 96 columns take lPrec plus one, so
            // SectionId (32 + 1 = 33) runs from 30 to 63.
            EF_PATIENTSECTION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId =  1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  2, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  3, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  4, szName = "SectionId", siType = 96, lPrec = 32, lBegPos = 30, lEndPos = 63, lMaxLen = 33},
                new stHdrOO4Ocol{siColId =  5, szName = "PageSectionId", siType = 96, lPrec = 32, lBegPos = 65, lEndPos = 98, lMaxLen = 33},
                new stHdrOO4Ocol{siColId =  6, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  7, szName = "Index", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  9, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12, szName = "PrevId", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 170, lEndPos = 178, lMaxLen = 8}
            };

            EF_PATIENTSECTION_idx = new List<stHdrOO4Oindex>();
            // Each index covers one column, named in siColIdxId by its siColId; CreateAudit is
            // column 9. Entries are sorted by index name, and siIdxId numbers them from 1 in that
            // order.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 1, szName = "EF_PATIENTSECTION_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } });
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 2, szName = "EF_PATIENTSECTION_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } });
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 3, szName = "EF_PATIENTSECTION_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } });
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 4, szName = "EF_PATIENTSECTION_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 5, szName = "EF_PATIENTSECTION_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // This is the only primary and unique index, on Id. It is sixth in the list, so it
            // sits at zero-based position 5.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 6, szName = "EF_PATIENTSECTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lKeyLen is the key column's lMaxLen plus two. PageSectionId's 33 gives 35, and the
            // 8-byte columns give 10.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 7, szName = "EF_PATIENTSECTION_PSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 5 } });
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 8, szName = "EF_PATIENTSECTION_SCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 4 } });

            // lRecSize is the last lEndPos plus two (178 + 2 = 180). siNumCol and siNumIdx repeat
            // the list lengths, so adding a column or index means updating these by hand.
            // siPrimaryIdx is the primary key's zero-based position in pIndex.
            EF_PATIENTSECTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PATIENTSECTION",
                siNumCol = 13,
                lRecSize = 180,
                lBufSize = 242,
                pColumn = EF_PATIENTSECTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 5,
                pIndex = EF_PATIENTSECTION_idx
            };
        }


    }

}
