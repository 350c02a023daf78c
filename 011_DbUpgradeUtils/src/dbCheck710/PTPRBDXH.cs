/*
 * Builds a fixed definition of the PTPRBDXH table in the constructor: five column descriptors, two
 * index descriptors and a table header made from both lists. GetTableDefn returns that header, so
 * each instance describes the same layout.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710

{

    public class PTPRBDXH

    {
        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
        public stHdrOO4Otbl PTPRBDXH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDXH_tab;
        }

        public PTPRBDXH()
        {
            // Each column begins two positions past the previous lEndPos and ends at lBegPos plus
            // lMaxLen. For example, PtPrb runs from 10 to 10 + 8 = 18, and TxPDx starts at 20.
            PTPRBDXH_col = new List<stHdrOO4Ocol>()
    {
           new stHdrOO4Ocol(){siColId=1,szName="PtPrbDxH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=2,szName="PtPrb",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=3,szName="TxPDx",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=4,szName="Deleted",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=5,szName="Audit",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
    };
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            indexes.Add(new stHdrOO4Oindex { szTableName = "PTPRBDXH", siIdxId = 1, szName = "PTPRBDXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Key columns are listed by siColId in key order, so column 3 comes before column 2.
            // lKeyLen 20 is the lPrec of 10 for each of the two columns.
            indexes.Add(new stHdrOO4Oindex { szTableName = "PTPRBDXH", siIdxId = 2, szName = "PTPRBDXH_PTPRBDX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } });

            PTPRBDXH_idx = indexes;
            // Both lists are assigned above, so pColumn and pIndex get filled lists. lRecSize 50
            // is the last lEndPos, 48, plus 2. siPrimaryIdx 0 is the zero-based list position of
            // PTPRBDXH_PRIMARY, whose siIdxId is 1.
            PTPRBDXH_tab = new stHdrOO4Otbl() { szTableName = "PTPRBDXH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = PTPRBDXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTPRBDXH_idx };
        }



    }
}
