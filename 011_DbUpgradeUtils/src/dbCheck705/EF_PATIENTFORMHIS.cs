/*
 * Builds, in its constructor, a fixed in-memory description of the EF_PATIENTFORMHIS table: twenty
 * column entries, ten index entries, and a table header that links both lists. Nothing is read
 * from a database, because every value is a literal, so each new instance holds the same data.
 * Callers construct the class and then read the header through GetTableDefn or through the three
 * public properties. Columns sit back to back in one record, and indexes name columns by their
 * siColId. The header's counts and sizes are typed in, so they must be kept in step with both
 * lists by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PATIENTFORMHIS
    {
        /// <summary>
        /// Column entries in record order. Each lBegPos is the previous lEndPos plus 2, and lEndPos
        /// minus lBegPos equals lMaxLen. For example, Id spans 0 to 8, so HistoryTimeStamp starts
        /// at 10 and ends at 10 + 12 = 22.
        /// </summary>
        public List<stHdrOO4Ocol>  EF_PATIENTFORMHIS_col { get;set; }
        /// <summary>
        /// Index entries. The constructor adds them in szName order, and siIdxId counts up from 1
        /// in that order.
        /// </summary>
        public List<stHdrOO4Oindex>  EF_PATIENTFORMHIS_idx { get;set; }
        /// <summary>
        /// Header whose pColumn and pIndex hold the same list instances as the two properties
        /// above, so changes made to those lists also show through the header.
        /// </summary>
        public stHdrOO4Otbl EF_PATIENTFORMHIS_tab { get;set; }

        /// <summary>
        /// Returns whatever header the property holds now. If a caller has replaced it through the
        /// setter, this returns the replacement rather than the one the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTFORMHIS_tab;
        }

        public EF_PATIENTFORMHIS()
        {
            // siColId runs from 1 to 20 without gaps, and these ids are what the index entries'
            // siColIdxId arrays refer to. To add a column, start it at the last lEndPos plus 2,
            // then raise siNumCol and lRecSize in the header.
            EF_PATIENTFORMHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = "HistoryTimeStamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12, },
                new stHdrOO4Ocol() { siColId = 3, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 4, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 34, lEndPos = 67, lMaxLen = 33, },
                new stHdrOO4Ocol() { siColId = 5, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 6, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 99, lEndPos = 107, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 9, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 109, lEndPos = 117, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 10, szName = "ReviewAudit", siType = 2, lPrec = 10, lBegPos = 119, lEndPos = 127, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 11, szName = "ApprovalAudit", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 12, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 13, szName = "PatientAccess", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 14, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 159, lEndPos = 166, lMaxLen = 7, },
                new stHdrOO4Ocol() { siColId = 15, szName = "StatusId", siType = 96, lPrec = 32, lBegPos = 168, lEndPos = 201, lMaxLen = 33, },
                new stHdrOO4Ocol() { siColId = 16, szName = "SuspendAudit", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 17, szName = "SubjectType", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 18, szName = "SubjectId", siType = 2, lPrec = 10, lBegPos = 223, lEndPos = 231, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 19, szName = "Index", siType = 2, lPrec = 5, lBegPos = 233, lEndPos = 241, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 20, szName = "RequiresAttention", siType = 2, lPrec = 5, lBegPos = 243, lEndPos = 251, lMaxLen = 8, }
            };

            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // Each index covers one column, so siFldsInKey is 1 and siColIdxId holds a single
            // siColId. lKeyLen is that column's lMaxLen plus 2; here column 11, ApprovalAudit, has
            // lMaxLen 8, giving 10.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 1, szName = "EF_PATIENTFORMHIS_APPRKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 11 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 2, szName = "EF_PATIENTFORMHIS_CRKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 8 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 3, szName = "EF_PATIENTFORMHIS_DELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 12 } });
            // FormId has lMaxLen 33, so this key's lKeyLen is 35 rather than 10.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 4, szName = "EF_PATIENTFORMHIS_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new Int16[] { 4 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 5, szName = "EF_PATIENTFORMHIS_MODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 9 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 6, szName = "EF_PATIENTFORMHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 3 } });
            // This is the only entry marked primary and unique, and it is on column 1 (Id). It is
            // the seventh item in the list, which is position 6 counting from zero and matches the
            // header's siPrimaryIdx. Inserting an index before it means changing siPrimaryIdx as
            // well.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 7, szName = "EF_PATIENTFORMHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 8, szName = "EF_PATIENTFORMHIS_PUBKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 16 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 9, szName = "EF_PATIENTFORMHIS_REVKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 10 } });
            // StatusId also has lMaxLen 33, which gives the second key of length 35.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORMHIS", siIdxId = 10, szName = "EF_PATIENTFORMHIS_SKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new Int16[] { 15 } });

            EF_PATIENTFORMHIS_idx = lstIndex;
            
            // siNumCol and siNumIdx repeat the list counts, 20 and 10. lRecSize 253 is the last
            // column's lEndPos of 251 plus 2. Since all of these are literals, they have to be
            // updated by hand whenever either list changes.
            EF_PATIENTFORMHIS_tab = new stHdrOO4Otbl() { szTableName = "EF_PATIENTFORMHIS", siNumCol = 20, lRecSize = 253, lBufSize = 346, pColumn = EF_PATIENTFORMHIS_col, siNumIdx = 10, siPrimaryIdx = 6, pIndex = EF_PATIENTFORMHIS_idx };
        }
    }       
}
