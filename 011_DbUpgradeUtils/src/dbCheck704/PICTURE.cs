/*
 * Describes the PICTURE table in memory: four columns and two indexes, tied together by a header
 * that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PICTURE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PICTURE_col { get; set; }    // All columns
        public List<dbCheckShared.stHdrOO4Oindex> PICTURE_idx { get; set; }  // Index definition
        public dbCheckShared.stHdrOO4Otbl PICTURE_tab { get; set; }          // Table definitions

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PICTURE_tab;
        }
        public PICTURE()
        {
            // The PICTURE column is type 113 with lPrec 1, yet it reserves 484 bytes (302 to 786).
            // As the last and widest entry, it sets lRecSize to 786 + 2 = 788.
            PICTURE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Path", siType=96, lPrec=254, lBegPos=10, lEndPos=265, lMaxLen=255}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="FileExt", siType=1, lPrec=32, lBegPos=267, lEndPos=300, lMaxLen=33}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="PICTURE", siType=113, lPrec=1, lBegPos=302, lEndPos=786, lMaxLen=484}, 
            };

            // Primary key + index.                                                  P  U  F
            dbCheckShared.stHdrOO4Oindex defn;
            PICTURE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key is on Patient: 8 bytes plus the 2-byte gap gives lKeyLen 10.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PICTURE", siIdxId=1, szName="PICTURE_PRIMARY", siPrimary=1, siUnique=1, lKeyLen=10, siFldsInKey=1, siColIdxId=new short[]{1}}; PICTURE_idx.Add(defn);
            // The second index is marked unique but names no columns: siFldsInKey 0, an empty
            // siColIdxId and lKeyLen 0 all agree. Code that walks siColIdxId therefore finds
            // nothing to read for this index.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PICTURE", siIdxId=2, szName="SYS_IL0000035070C00004$$", siPrimary=0, siUnique=1, lKeyLen=0, siFldsInKey=0, siColIdxId=new short[0]}; PICTURE_idx.Add(defn);
            // siNumIdx is 2, matching the two Add calls above. siPrimaryIdx 0 lines up with the
            // primary index being the first entry added to the list, while siIdxId counts from 1.
            dbCheckShared.stHdrOO4Otbl table = new dbCheckShared.stHdrOO4Otbl{szTableName="PICTURE", lRecSize=788, siNumCol=4,
                lBufSize=798, siNumIdx=2, siPrimaryIdx=0, pColumn=PICTURE_col, pIndex=PICTURE_idx};
            PICTURE_tab = table;
        }
    }
}
