/*
 * Builds the fixed layout description of the PTCONHIS table: fourteen columns, two single-column
 * indexes, and a table descriptor referring to both lists. All are filled in by the constructor
 * and returned by GetTableDefn. The columns are PTCONT's with ContactHis and HistoryType placed in
 * front, which pushes each shared column, and lRecSize, 20 bytes further. The 4000-character Note
 * field makes up most of the record, so every offset after it is in the four-thousands.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTCONHIS
    {
        /// <summary>
        /// Same list instance as PTCONHIS_tab.pColumn, so item changes are shared, but assigning a
        /// new list here does not reach the descriptor.
        /// </summary>
        public List<stHdrOO4Ocol> PTCONHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTCONHIS_idx {  get; set; }
        public stHdrOO4Otbl PTCONHIS_tab { get; set; }


        /// <summary>
        /// Returns the descriptor prepared by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCONHIS_tab;
        }

        public PTCONHIS()
        {
            PTCONHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Offsets follow the rule lEndPos = lBegPos + lMaxLen, with the next lBegPos =
                    // lEndPos + 2. INT32 and DATE use 8 bytes, while CHAR and ASCII use lPrec + 1.
                    // Note, an ASCII field with lPrec 4000, therefore takes 4001 bytes from 80 to
                    // 4081, so Deleted starts at 4083.
                    siColId = 1, szName = "ContactHis"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 2, szName = "HistoryType"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 3, szName = "Contact"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 4, szName = "Patient"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 5, szName = "Date"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 6, szName = "Time"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 7, szName = "User"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 8, szName = "StationId"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 9, szName = "Note"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_ASCII)
                  , lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 10, szName = "Deleted"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 5, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 11, szName = "NoteCode"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_CHAR)
                  , lPrec = 6, lBegPos = 4093, lEndPos = 4100, lMaxLen = 7 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 12, szName = "ContactDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 13, szName = "ContactTime"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 4112, lEndPos = 4120, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 14, szName = "ContactUser"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 4122, lEndPos = 4130, lMaxLen = 8 
                }
            };
            // PTCONHIS_CONTACTKEY indexes siColId 3, the Contact column. It is not flagged unique,
            // so many rows may share one Contact value.
            var idxList = new List<stHdrOO4Oindex> ();
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCONHIS", siIdxId = 1
                , szName = "PTCONHIS_CONTACTKEY", siPrimary = 0, siUnique = 0
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 3 }
            });
            // The primary index is second in the list, so its zero-based position, and therefore
            // siPrimaryIdx, is 1.
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCONHIS", siIdxId = 2
                , szName = "PTCONHIS_PRIMARY", siPrimary = 1, siUnique = 1
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 1 }
            });
            PTCONHIS_idx = idxList;
            var numIdx = 2;
            // numIdx is 2 and both branches give 1, matching PTCONHIS_PRIMARY's zero-based
            // position.
            var primeIdx = numIdx == 1 ? (short)1 : (short)1;
            // lRecSize 4132 is ContactUser's lEndPos 4130 plus 2. siNumCol 14 and siNumIdx 2
            // restate the list counts and are not checked against them here.
            PTCONHIS_tab = new stHdrOO4Otbl()
            {
                  szTableName = "PTCONHIS", siNumCol = 14
                , lRecSize = 4132, lBufSize = 4194, pColumn = PTCONHIS_col
                , siNumIdx = 2, siPrimaryIdx = primeIdx, pIndex = PTCONHIS_idx
            };
            return;
        }
    }
}
