/*
 * Builds a fixed, in-memory description of the EF_PATIENTSECTION table in the constructor. The
 * description has three parts: a list of column entries with their offsets inside a record, a list
 * of index entries that refer to those columns, and a table header. The header repeats the counts
 * and sizes of the two lists and is assigned them as pColumn and pIndex. GetTableDefn returns that
 * header. Because every value is a literal, the counts, offsets and positions in the header must
 * be kept in step with the lists by hand.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PATIENTSECTION
    {
        /// <summary>
        /// Column entries in siColId order, numbered from 1; index entries refer to columns by that
        /// number.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTSECTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTSECTION_idx { get; set; }
        public stHdrOO4Otbl EF_PATIENTSECTION_tab { get; set; }

        /// <summary>
        /// Returns the header property as it stands; nothing is computed here, so it reflects
        /// whatever the constructor or a later setter stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_PATIENTSECTION_tab;
        }

        public EF_PATIENTSECTION()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two past
            // the previous end. For example, Id spans 0–8 and PatientFormId starts at 10.
            // SectionId spans 30–63 with lMaxLen 33 for lPrec 32. Changing one width shifts every
            // later lBegPos.
            EF_PATIENTSECTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientFormId", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "PatientPageId", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "SectionId", siType = 96, lPrec = 32L, lBegPos = 30L, lEndPos = 63L, lMaxLen = 33L },
                new stHdrOO4Ocol { siColId = 5, szName = "PageSectionId", siType = 96, lPrec = 32L, lBegPos = 65L, lEndPos = 98L, lMaxLen = 33L },
                new stHdrOO4Ocol { siColId = 6, szName = "PatientId", siType = 2, lPrec = 10L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Index", siType = 2, lPrec = 5L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "CreateAudit", siType = 2, lPrec = 10L, lBegPos = 130L, lEndPos = 138L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "ModifyAudit", siType = 2, lPrec = 10L, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "DeleteAudit", siType = 2, lPrec = 10L, lBegPos = 150L, lEndPos = 158L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "PrevId", siType = 2, lPrec = 10L, lBegPos = 160L, lEndPos = 168L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "OrigId", siType = 2, lPrec = 10L, lBegPos = 170L, lEndPos = 178L, lMaxLen = 8L }
            };

            // Entries are in name order and siIdxId follows that order. Every key here has one
            // column, and lKeyLen is that column's lMaxLen plus 2. The PK on Id (8) gives 10, and
            // SCIDKEY on SectionId (33) gives 35.
            this.EF_PATIENTSECTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 1, szName = "EF_PATIENTSECTION_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 9 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 2, szName = "EF_PATIENTSECTION_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 11 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 3, szName = "EF_PATIENTSECTION_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 10 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 4, szName = "EF_PATIENTSECTION_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 5, szName = "EF_PATIENTSECTION_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 6, szName = "EF_PATIENTSECTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 7, szName = "EF_PATIENTSECTION_PSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35L, siColIdxId = new short[] { 5 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTION", siIdxId = 8, szName = "EF_PATIENTSECTION_SCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35L, siColIdxId = new short[] { 4 } }
            };

            // lRecSize 180 is the last column's lEndPos (178) plus 2. siPrimaryIdx 5 is the
            // zero-based list position of the PK entry, whose siIdxId is 6. Adding an index whose
            // name sorts before PK moves that position.
            this.EF_PATIENTSECTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PATIENTSECTION",
                siNumCol = 13,
                lRecSize = 180L,
                lBufSize = 242L,
                pColumn = EF_PATIENTSECTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 5,
                pIndex = EF_PATIENTSECTION_idx
            };
        }
    }
}
