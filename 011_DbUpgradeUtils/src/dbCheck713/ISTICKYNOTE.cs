/*
 * Describes the ISTICKYNOTE table layout: five fixed-size columns and one primary-key index on the
 * first, plus a header built from both in the constructor and returned by GetTableDefn. Every
 * column has siType 2 and lMaxLen 8, so the slots step by 10: 0, 10, 20, 30, 40.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class ISTICKYNOTE
    {
        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        /// <summary>
        /// Filled in the constructor's final step, after the column and index lists it counts.
        /// </summary>
        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }
        public ISTICKYNOTE()
        {

            ISTICKYNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lPrec is 10 for most columns and 5 for Type, but lMaxLen stays 8 either way.
                    // Positions here follow lMaxLen plus 2, not lPrec.
                    siColId=1,
                    szName="Auto" ,
                    siType=2 ,
                    lPrec=10 ,
                    lBegPos=0 ,
                    lEndPos=8 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="Patient" ,
                    siType=2 ,
                    lPrec=10 ,
                    lBegPos=10 ,
                    lEndPos=18 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="AP_NOTE_AutoDec" ,
                    siType=2 ,
                    lPrec=10 ,
                    lBegPos=20 ,
                    lEndPos=28 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="Type" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=30 ,
                    lEndPos=38 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=5,
                    szName="SecondaryId" ,
                    siType=2 ,
                    lPrec=10 ,
                    lBegPos=40 ,
                    lEndPos=48 ,
                    lMaxLen=8 ,
                }};

            ISTICKYNOTE_idx = new List<stHdrOO4Oindex>();

            // The only index, so it sits at position 0 and siPrimaryIdx below is 0. lKeyLen 10
            // equals Auto's lMaxLen 8 plus 2.
            ISTICKYNOTE_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISTICKYNOTE",
                siIdxId = 1,
                szName = "ISTICKYNOTE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Built after both lists so Count() gives siNumCol 5 and siNumIdx 1. lRecSize 50 is
            // SecondaryId's lEndPos 48 plus 2.
            ISTICKYNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "ISTICKYNOTE",
                siNumCol = (short)ISTICKYNOTE_col.Count(),
                lRecSize = 50,
                lBufSize = 74,
                pColumn = ISTICKYNOTE_col,
                siNumIdx = (short)ISTICKYNOTE_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx
            };
        }
    }
}
