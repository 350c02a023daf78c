/*
 * Builds, in its constructor, a fixed description of the EF_PATIENTPAGE table: twelve column
 * entries, seven index entries, and a header that references both lists, all from literal values.
 * It follows the same pattern as EF_PATIENTFORMHIS: construct the object, then read the header
 * through GetTableDefn or the public properties. The header's counts, record size and
 * primary-index position are typed in and must be kept in line with the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PATIENTPAGE
    {
        public List<stHdrOO4Ocol>  EF_PATIENTPAGE_col { get;set; }
        public List<stHdrOO4Oindex>  EF_PATIENTPAGE_idx { get;set; }
        public stHdrOO4Otbl EF_PATIENTPAGE_tab { get;set; }

        /// <summary>
        /// Returns the current property value. That is the constructor's header unless a caller has
        /// set the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTPAGE_tab;
        }

        public EF_PATIENTPAGE()
        {
            // Each column starts at the previous lEndPos plus 2. For example, PatientFormId ends
            // at 18, so PageId starts at 20 and ends at 20 + 33 = 53.
            EF_PATIENTPAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 3, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 20, lEndPos = 53, lMaxLen = 33, },
                new stHdrOO4Ocol() { siColId = 4, szName = "FormPageId", siType = 96, lPrec = 32, lBegPos = 55, lEndPos = 88, lMaxLen = 33, },
                new stHdrOO4Ocol() { siColId = 5, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 6, szName = "MissingRequired", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 9, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 11, szName = "PrevId", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 12, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8, }
            };

            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // The index entries are in szName order, and each names a single column by siColId.
            // This one names 8, which is CreateAudit.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 1, szName = "EF_PATIENTPAGE_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 8 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 2, szName = "EF_PATIENTPAGE_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 10 } });
            // FormPageId has lMaxLen 33, so its key gets lKeyLen 35. Keys on columns with lMaxLen
            // 8 get 10.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 3, szName = "EF_PATIENTPAGE_FPIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new Int16[] { 4 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 4, szName = "EF_PATIENTPAGE_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 9 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 5, szName = "EF_PATIENTPAGE_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2 } });
            // PageId, column 3, is also 33 long, so this key gets lKeyLen 35 as well.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 6, szName = "EF_PATIENTPAGE_PIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new Int16[] { 3 } });
            // The primary, unique key on Id is the seventh entry, position 6 counting from zero.
            // That position is the value the header stores in siPrimaryIdx.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGE", siIdxId = 7, szName = "EF_PATIENTPAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            EF_PATIENTPAGE_idx = lstIndex;
            
            // lRecSize 170 equals OrigId's lEndPos of 168 plus 2. siNumCol 12 and siNumIdx 7 are
            // the list counts.
            EF_PATIENTPAGE_tab = new stHdrOO4Otbl() { szTableName = "EF_PATIENTPAGE", siNumCol = 12, lRecSize = 170, lBufSize = 226, pColumn = EF_PATIENTPAGE_col, siNumIdx = 7, siPrimaryIdx = 6, pIndex = EF_PATIENTPAGE_idx };
        }
    }       
}
