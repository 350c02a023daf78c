/*
 * Describes the PINVIADJ table in memory: six columns, a composite primary key and a header that
 * GetTableDefn returns. Every column is type 2 and 8 bytes wide.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PINVIADJ
    {
        public List<dbCheckShared.stHdrOO4Ocol> PINVIADJ_col { get; set; }    // All columns
        public List<dbCheckShared.stHdrOO4Oindex> PINVIADJ_idx { get; set; }  // Index definition
        public dbCheckShared.stHdrOO4Otbl PINVIADJ_tab { get; set; }          // Table definitions

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PINVIADJ_tab;
        }
        public PINVIADJ()
        {
            // Because each column is 8 bytes followed by a 2-byte gap, each one starts 10 bytes
            // after the previous: 0, 10, 20 and so on up to 50. The record ends at 58 + 2 = 60.
            PINVIADJ_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="TrtId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="TrtTreatment", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="AdjId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="AdjTreatment", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Amount", siType=2, lPrec=0, lBegPos=40, lEndPos=48, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="IsInvoiced", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8}, 
            };

            // Primary key + index.                                                  P  U  F
            dbCheckShared.stHdrOO4Oindex defn;
            PINVIADJ_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key covers siColId 1, 2 and 3 (TrtId, TrtTreatment, AdjId) but not
            // AdjTreatment. Three 10-byte strides give lKeyLen 30, and siFldsInKey 3 matches the
            // array length.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PINVIADJ", siIdxId=1, szName="PINVIADJ_PRIMARY", siPrimary=1, siUnique=1, lKeyLen=30, siFldsInKey=3, siColIdxId=new short[]{1, 2, 3}}; PINVIADJ_idx.Add(defn);
            // lBufSize 90 is a literal, 30 above lRecSize here. It is not computed from the
            // columns or the key in this class.
            dbCheckShared.stHdrOO4Otbl table = new dbCheckShared.stHdrOO4Otbl{szTableName="PINVIADJ", lRecSize=60, siNumCol=6,
                lBufSize=90, siNumIdx=1, siPrimaryIdx=0, pColumn=PINVIADJ_col, pIndex=PINVIADJ_idx};
            PINVIADJ_tab = table;
        }
    }
}
