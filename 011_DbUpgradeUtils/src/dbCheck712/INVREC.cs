/*
 * Builds the INVREC table definition: seven column descriptors at fixed offsets, one primary index
 * on the first column, and a table record that points at both and is returned by GetTableDefn.
 * Every value is a literal, so changing a column means recomputing the later offsets, lRecSize and
 * the key length by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Timers;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class INVREC
    {
        public List<stHdrOO4Ocol> INVREC_col { get; set; }
        public List<stHdrOO4Oindex> INVREC_idx { get; set; }
        public stHdrOO4Otbl INVREC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVREC_tab;

        }
        //Columns
        public INVREC()
        {
            // Each lBegPos is the previous lEndPos plus 2: PONumber ends at 50, so PODate starts
            // at 52. PONumber's lMaxLen of 21 is its lPrec of 20 plus one.
            INVREC_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="InvRec", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 2, szName="InvLoc", siType= 96, lPrec= 6, lBegPos= 10, lEndPos= 17, lMaxLen= 7}
                ,new stHdrOO4Ocol {siColId= 3, szName="Date", siType= 12, lPrec= 1, lBegPos= 19, lEndPos= 27, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 4, szName="PONumber", siType= 1, lPrec= 20, lBegPos= 29, lEndPos= 50, lMaxLen= 21}
                ,new stHdrOO4Ocol {siColId= 5, szName="PODate", siType= 12, lPrec= 1, lBegPos= 52, lEndPos= 60, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 6, szName="Vendor", siType= 2, lPrec= 10, lBegPos= 62, lEndPos= 70, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 7, szName="Audit", siType= 2, lPrec= 10, lBegPos= 72, lEndPos= 80, lMaxLen= 8}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "INVREC", siIdxId = 1, szName = "INVREC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    1    } });
            INVREC_idx = temp_idx;


            // lRecSize 82 is Audit's lEndPos 80 plus 2. siNumCol 7 must equal the number of
            // entries in INVREC_col.
            INVREC_tab = new stHdrOO4Otbl
            {
                szTableName = "INVREC",
                siNumCol = 7,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = INVREC_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= INVREC_idx
            };
        }


    }
}
