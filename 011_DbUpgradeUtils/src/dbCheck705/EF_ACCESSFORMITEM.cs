/*
 * Describes the EF_ACCESSFORMITEM table: seven 33-byte siType 96 columns followed by an Audit
 * column, eight indexes, and a header that points at the primary one, all assembled in the
 * constructor. The columns are packed back to back with a two-byte gap, and that layout fixes both
 * the header's record size and every key length. Of the eight indexes, one is the unique primary
 * key on Id. Each of the other seven covers one further column and has siUnique 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck705
{
    public class EF_ACCESSFORMITEM
    {
        public List<stHdrOO4Ocol> EF_ACCESSFORMITEM_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSFORMITEM_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSFORMITEM_tab { get; set; }

        /// <summary>
        /// Returns the current EF_ACCESSFORMITEM_tab. The property has a public setter, so this is
        /// the constructor's header only until a caller replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSFORMITEM_tab;
        }

        public EF_ACCESSFORMITEM()
        {
            EF_ACCESSFORMITEM_col = new List<stHdrOO4Ocol>()
          {

        new stHdrOO4Ocol ()
        {
          // Each siType 96 column here has lPrec 32 and lMaxLen 33, so a column spans 33 bytes and
          // the next one begins 35 bytes later. Id runs 0 to 33, AccessProfileId 35 to 68, and so
          // on up to SmartSubQuestionId, which ends at 243.
          siColId = 1,
          szName = "Id",
          siType = 96,
          lPrec = 32,
          lBegPos = 0,
          lEndPos = 33,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 2,
          szName = "AccessProfileId",
          siType = 96,
          lPrec = 32,
          lBegPos = 35,
          lEndPos = 68,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 3,
          szName = "FormId",
          siType = 96,
          lPrec = 32,
          lBegPos = 70,
          lEndPos = 103,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 4,
          szName = "FormPageId",
          siType = 96,
          lPrec = 32,
          lBegPos = 105,
          lEndPos = 138,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 5,
          szName = "PageSectionId",
          siType = 96,
          lPrec = 32,
          lBegPos = 140,
          lEndPos = 173,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 6,
          szName = "SectionQuestionId",
          siType = 96,
          lPrec = 32,
          lBegPos = 175,
          lEndPos = 208,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 7,
          szName = "SmartSubQuestionId",
          siType = 96,
          lPrec = 32,
          lBegPos = 210,
          lEndPos = 243,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 8,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 245,
          lEndPos = 253,
          lMaxLen = 8,
        },

      };

            EF_ACCESSFORMITEM_idx = new List<stHdrOO4Oindex>()
          {

        new stHdrOO4Oindex ()
        {
          // Entries are listed in name order and numbered from 1 by siIdxId. Each is keyed on the
          // single column whose siColId appears in siColIdxId. Key length is that column's lMaxLen
          // plus two: 10 for Audit's 8, and 35 for each 33-byte column.
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 1,
          szName = "EF_ACCESSFORMITEM_AIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[]
          {
            8
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 2,
          szName = "EF_ACCESSFORMITEM_APIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            2
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 3,
          szName = "EF_ACCESSFORMITEM_FIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            3
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 4,
          szName = "EF_ACCESSFORMITEM_FPGIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            4
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 5,
          szName = "EF_ACCESSFORMITEM_PK",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            1
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 6,
          szName = "EF_ACCESSFORMITEM_PSIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            5
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 7,
          szName = "EF_ACCESSFORMITEM_SQIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            6
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSFORMITEM",
          siIdxId = 8,
          szName = "EF_ACCESSFORMITEM_SSQIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            7
          },

        },

      };
            // lRecSize 255 is Audit's end 253 plus the two-byte gap. siPrimaryIdx 4 is the
            // zero-based list position of EF_ACCESSFORMITEM_PK, the fifth entry with siIdxId 5.
            // Inserting an index before it, or reordering the list, means changing this value.
            // Both counts are 8 and must track the list lengths.
            EF_ACCESSFORMITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_ACCESSFORMITEM",
                siNumCol = 8,
                lRecSize = 255,
                lBufSize = 266,
                pColumn = EF_ACCESSFORMITEM_col,
                siNumIdx = 8,
                siPrimaryIdx = 4,
                pIndex = EF_ACCESSFORMITEM_idx,
            };
        }
    }
}
