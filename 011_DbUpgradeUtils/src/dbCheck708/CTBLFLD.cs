/*
 * Supplies fixed metadata for the CTBLFLD table: eight column descriptors, two index descriptors
 * and a table record that points at both lists. The constructor fills the lists before the record,
 * and GetTableDefn returns the record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CTBLFLD
    {
        /// <summary>
        /// The setters are public, but the table record keeps the lists it was given at
        /// construction, so assigning a new list here does not change what GetTableDefn returns.
        /// </summary>
        public List <stHdrOO4Ocol> CTBLFLD_col  { get; set; } 
        public List <stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public stHdrOO4Otbl CTBLFLD_tab { get; set; }


        //get table definition for use elsewhere
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. FieldName, for example, spans 30 to 61 with lMaxLen 31, one more than
            // its lPrec. Every siType 2 column takes 8 bytes whatever its lPrec.
            CTBLFLD_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "CTblFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "CTblFile", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "FieldName", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 5, szName = "FieldType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 6, szName = "DisplayName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51 }, new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 8, szName = "MapToField", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 } };
            // siColIdxId holds siColId values, so { 2, 3 } picks CTblFile and FieldId, and lKeyLen
            // 20 matches two columns at 10 each.
            CTBLFLD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CTBLFLD",
                    siIdxId = 1,
                    szName = "CTBLFLD_CTBLFILEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                },
new stHdrOO4Oindex
                {
                    szTableName = "CTBLFLD",
                    siIdxId = 2,
                    szName = "CTBLFLD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // This is built last because pColumn and pIndex take the lists above. lRecSize 146 is
            // the last lEndPos, 144, plus 2. siPrimaryIdx 1 is the zero-based position of
            // CTBLFLD_PRIMARY, whose siIdxId is 2.
            CTBLFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFLD",
                siNumCol = 8,
                lRecSize = 146,
                lBufSize = 178,
                pColumn = CTBLFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CTBLFLD_idx
            };
        }
    }
}
