/*
 * Builds the REQNOTE table definition: nine columns, two indexes and a header referencing both
 * lists, which GetTableDefn returns. Unlike most definitions, the primary index is the second
 * entry in the index list. The header's siPrimaryIdx therefore points at position 1, and keeping
 * that value in step with the list order matters when the indexes are edited.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class REQNOTE
    {
    
        public List<stHdrOO4Ocol> REQNOTE_col { get; set; }
        public List<stHdrOO4Oindex> REQNOTE_idx { get; set; }
        public stHdrOO4Otbl REQNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQNOTE_tab;
        }

    


public REQNOTE()
        {
            // Date and DeleteDate use siType 12 with lPrec 1, but they still take lMaxLen 8 and a
            // span of 8 like the siType 2 columns. The plus-2 offset pattern therefore runs
            // through them unchanged. Note comes last, with lMaxLen 4001, and ends at 4081.
            REQNOTE_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol(){
                 siColId = 1,
                 szName = "ReqNote",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 0,
                 lEndPos = 8,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 2,
                 szName = "Appointment",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 10,
                 lEndPos = 18,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 3,
                 szName = "Date",
                 siType = 12,
                 lPrec = 1,
                 lBegPos = 20,
                 lEndPos = 28,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 4,
                 szName = "Time",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 30,
                 lEndPos = 38,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 5,
                 szName = "User",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 40,
                 lEndPos = 48,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 6,
                 szName = "StationId",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 50,
                 lEndPos = 58,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 7,
                 szName = "Deleted",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 60,
                 lEndPos = 68,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 8,
                 szName = "DeleteDate",
                 siType = 12,
                 lPrec = 1,
                 lBegPos = 70,
                 lEndPos = 78,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 9,
                 szName = "Note",
                 siType = 1,
                 lPrec = 4000,
                 lBegPos = 80,
                 lEndPos = 4081,
                 lMaxLen = 4001
               }
            };
            // List order here puts the Appointment index first and the primary index second. The
            // header's siPrimaryIdx depends on this order.
            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2, Appointment, so several notes may share one
            // Appointment value. lKeyLen 10 is lMaxLen 8 plus 2.
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "REQNOTE",
              siIdxId = 1,
              szName = "REQNOTE_APPOINTMENT",
              siPrimary = 0,
              siUnique = 0,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = (new short[] {
                        2 })
              });
            // Primary, unique index on column 1, ReqNote. It carries siIdxId 2 because it is the
            // second entry added.
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "REQNOTE",
              siIdxId = 2,
              szName = "REQNOTE_PRIMARY",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = (new short[] {
                        1 })
              });
            REQNOTE_idx = arrIdx;
            // siPrimaryIdx 1 is the zero-based position of REQNOTE_PRIMARY in the index list. If
            // the two Add calls are swapped, this value and both siIdxId values change with them.
            // lRecSize 4083 is Note's lEndPos, 4081, plus 2. siNumCol 9 and siNumIdx 2 are
            // literals matching the list counts.
            REQNOTE_tab = new stHdrOO4Otbl(){
                   szTableName = "REQNOTE",
                   siNumCol =9,
                   lRecSize = 4083,
                   lBufSize = 4126,
                   pColumn = REQNOTE_col,
                   siNumIdx = 2,
                   siPrimaryIdx = 1,
                   pIndex = REQNOTE_idx
                };

        }
    }
}
