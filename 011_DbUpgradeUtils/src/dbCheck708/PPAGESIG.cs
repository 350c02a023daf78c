/*
 * Builds the PPAGESIG table layout in the constructor: four column records, one primary index over
 * columns 1 and 4, and a table record that counts and holds both lists, returned by GetTableDefn.
 * Offsets follow the same rule as PPAGE, each column starting two bytes after the previous
 * lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // add reference
//
// PPageSig
//
// Patient Signatures - protocol / consents
//
namespace DbUpgradeUtils.dbCheck708
{
    public class PPAGESIG
    {
        public List<stHdrOO4Ocol> PPAGESIG_col
        { get; set; }
        public List<stHdrOO4Oindex> PPAGESIG_idx
        { get; set; }
        public stHdrOO4Otbl PPAGESIG_tab
        { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PPAGESIG_tab; }
        #region definition
        public PPAGESIG()
        {
            PPAGESIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Text columns Signee and Name take lPrec plus one bytes (30 gives 31, 60
                    // gives 61), so Name spans 43 to 104.
                    siColId = 1,
                    szName = "PPage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Signee",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Name",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 43,
                    lEndPos = 104,
                    lMaxLen = 61,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8,
                }
            }; 


            //
            // indexing
            //
            List<stHdrOO4Oindex> dmlStHdrOO4Oindex = new List<stHdrOO4Oindex>();
            #region index 
            // The single index keys on PPage then PtSig; lKeyLen 20 is the sum of their lPrec
            // values, 10 each.
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGESIG",
                siIdxId = 1,
                szName = "PPAGESIG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1,  4,}                                    
            });
            #endregion
            // lRecSize 116 is PtSig's lEndPos 114 plus two, and siPrimaryIdx 0 matches the primary
            // index's position as the only entry in this list.
            PPAGESIG_idx = dmlStHdrOO4Oindex;
            //
            // table definition
            //
            PPAGESIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGESIG",
                siNumCol = 4,
                lRecSize = 116, //  116
                lBufSize = 122,  // bec_PPAGESIG_1
                pColumn = PPAGESIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PPAGESIG_idx
            }; 
            
        }// definition
        #endregion definition
    } // PPAGESIG class 
}// ns
