/*
 * Describes the EF_REQUIREDQUESTION table as data: eight columns laid out by byte offset within a
 * record, eight single-column indexes, and a table record summarising sizes, counts and the
 * primary index. The constructor builds the column list, then the index list, then the table
 * record that takes both, and GetTableDefn returns that record. Seven of the eight columns share
 * the same 33-byte width, so seven of the eight indexes have a 35-byte key.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_REQUIREDQUESTION
    {
        public List<stHdrOO4Ocol> EF_REQUIREDQUESTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_REQUIREDQUESTION_idx { get; set; }
        public stHdrOO4Otbl EF_REQUIREDQUESTION_tab { get; set; }

        /// <summary>
        /// Gives back the record held in EF_REQUIREDQUESTION_tab. The constructor always sets it,
        /// so it is null only if a caller has assigned null since construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_REQUIREDQUESTION_tab;
        }

        public EF_REQUIREDQUESTION()
        {
            EF_REQUIREDQUESTION_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // Offsets follow a fixed stride: each column ends at lBegPos + lMaxLen and the
                // next starts two bytes later, e.g. FormPageId runs 70 to 103 and PageSectionId
                // starts at 105. Audit, the only 8-byte column, sits between SmartSubQuestionId
                // and StatusId, so changing its width also moves StatusId's offsets.
                siColId = 1,
                szName = "Id",
                siType = 96,
                lPrec = 32,
                lBegPos = 0,
                lEndPos = 33,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 2,
                szName = "FormId",
                siType = 96,
                lPrec = 32,
                lBegPos = 35,
                lEndPos = 68,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 3,
                szName = "FormPageId",
                siType = 96,
                lPrec = 32,
                lBegPos = 70,
                lEndPos = 103,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 4,
                szName = "PageSectionId",
                siType = 96,
                lPrec = 32,
                lBegPos = 105,
                lEndPos = 138,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 5,
                szName = "SectionQuestionId",
                siType = 96,
                lPrec = 32,
                lBegPos = 140,
                lEndPos = 173,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 6,
                szName = "SmartSubQuestionId",
                siType = 96,
                lPrec = 32,
                lBegPos = 175,
                lEndPos = 208,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 7,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 210,
                lEndPos = 218,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 8,
                szName = "StatusId",
                siType = 96,
                lPrec = 32,
                lBegPos = 220,
                lEndPos = 253,
                lMaxLen = 33,
            }};

            // Indexes are added in ascending name order and numbered from 1. Each covers exactly
            // one column, named by its siColId in siColIdxId.
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 1,
                szName = "EF_REQUIREDQUESTION_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7, },
            });
            // For a 33-byte key column lKeyLen is 33 + 2 = 35, while the Audit index above gives 8
            // + 2 = 10.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 2,
                szName = "EF_REQUIREDQUESTION_FORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 2, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 3,
                szName = "EF_REQUIREDQUESTION_FPGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 3, },
            });
            // This primary-key entry is fourth in the list, which is why the table record below
            // sets siPrimaryIdx to its zero-based position 3 rather than its siIdxId 4.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 4,
                szName = "EF_REQUIREDQUESTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 5,
                szName = "EF_REQUIREDQUESTION_PSCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 4, },
            });
            // The siColIdxId values do not follow the index order: this entry points to column 8
            // while the next two point back to columns 5 and 6. Each index must therefore be
            // matched to its column by id, not by position.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 6,
                szName = "EF_REQUIREDQUESTION_SKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 8, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 7,
                szName = "EF_REQUIREDQUESTION_SQIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 5, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 8,
                szName = "EF_REQUIREDQUESTION_SSQIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 6, },
            });

            // The property must hold the list before the table record is built, because pIndex
            // below reads this property and would otherwise receive null.
            EF_REQUIREDQUESTION_idx = lstIdx;

            // lRecSize is StatusId's lEndPos plus two (253 + 2 = 255). siNumCol and siNumIdx
            // repeat the eight columns and eight indexes, so any change to either list must update
            // these counts.
            EF_REQUIREDQUESTION_tab = new stHdrOO4Otbl
            {
                szTableName= "EF_REQUIREDQUESTION",
                siNumCol = 8,
                lRecSize = 255,
                lBufSize = 270,
                pColumn = EF_REQUIREDQUESTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 3,
                pIndex = EF_REQUIREDQUESTION_idx,
            };
        }
    }
}
