/*
 * Describes the REQNOTE table's schema: nine columns, including two siType 12 columns and one long
 * Note column, plus two indexes. These are combined into the descriptor that GetTableDefn returns.
 * Unlike the other tables here, the primary index is not first in the index list, so siPrimaryIdx
 * is not 0.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class REQNOTE
	{
        //COL and IDX == scehma definition
        public List<stHdrOO4Ocol> REQNOTE_col { get; set; }
        public List<stHdrOO4Oindex> REQNOTE_idx { get; set; }

        public  stHdrOO4Otbl REQNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQNOTE_tab;
        }
        /// <summary>
        /// The siType 12 columns use lPrec 1 but still take lMaxLen 8, like the siType 2 ones.
        /// Note, at lPrec 4000, spans 80 to 4081, giving lRecSize 4083.
        /// </summary>
        public REQNOTE()
        {
            //COL
            REQNOTE_col = new()
            {
               
            new stHdrOO4Ocol   { siColId= 1, szName="ReqNote", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 2, szName="Appointment", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 3, szName="Date", siType= 12, lPrec= 1, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 4, szName="Time", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 5, szName="User", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 6, szName="StationId", siType= 2, lPrec= 10, lBegPos= 50, lEndPos= 58, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 7, szName="Deleted", siType= 2, lPrec= 5, lBegPos= 60, lEndPos= 68, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 8, szName="DeleteDate", siType= 12, lPrec= 1, lBegPos= 70, lEndPos= 78, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 9, szName="Note", siType= 1, lPrec= 4000, lBegPos= 80, lEndPos= 4081, lMaxLen= 4001 },
            
            };


            //INDEX
            REQNOTE_idx = new();

            // This index is added first, so it sits at list position 0 even though it is a
            // non-unique index on Appointment.
            REQNOTE_idx.Add(new stHdrOO4Oindex {szTableName="REQNOTE", siIdxId= 1, szName="REQNOTE_APPOINTMENT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 2 } });
            // The primary index sits at position 1, which is why siPrimaryIdx below is 1 rather
            // than 0. Reordering these two Adds requires changing siPrimaryIdx to match.
            REQNOTE_idx.Add(new stHdrOO4Oindex {szTableName="REQNOTE", siIdxId= 2, szName="REQNOTE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } });

            //forread
            REQNOTE_tab = new()
                {
                    
                    szTableName = "REQNOTE",
                    siNumCol = 9,
                    lRecSize = 4083,
                    lBufSize = 4126,
                    pColumn = REQNOTE_col,
                    siNumIdx= 2,
                    siPrimaryIdx = 1, 
                    pIndex = REQNOTE_idx
                    
                };


        }


	}
}
