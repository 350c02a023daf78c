/*
 * Builds a fixed description of the EMAILCD table as eight column records, one primary-key index
 * record and a table record that refers to both lists; GetTableDefn returns that table record once
 * the constructor has run.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class EMAILCD
    {
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        public stHdrOO4Otbl EMAILCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILCD_tab;
        }

        public EMAILCD()
        {
            // Offsets follow the same packing throughout: lEndPos is lBegPos plus lMaxLen, and the
            // next column starts two later. BODY, with siType 113, is the one column whose lMaxLen
            // of 484 is not lPrec plus one, so its span of 443 to 927 comes straight from that
            // value.
            EMAILCD_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol {siColId=1, szName="EMailCd", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
            new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51 },
            new stHdrOO4Ocol {siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=4, szName="Priority", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=5, szName="Subject", siType=1, lPrec=100, lBegPos=82, lEndPos=183, lMaxLen=101 },
            new stHdrOO4Ocol {siColId=6, szName="FileName", siType=1, lPrec=255, lBegPos=185, lEndPos=441, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=7, szName="BODY", siType=113, lPrec=1, lBegPos=443, lEndPos=927, lMaxLen=484 },
            new stHdrOO4Ocol {siColId=8, szName="AddNoteCode", siType=96, lPrec=6, lBegPos=929, lEndPos=936, lMaxLen=7 },};
            List<stHdrOO4Oindex> listHdrOO4Oindex = new List<stHdrOO4Oindex>();


            stHdrOO4Oindex stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EMAILCD";
            stIndex.siIdxId = 1;
            stIndex.szName = "EMAILCD_PRIMARY";
            stIndex.siPrimary = 1;
            stIndex.siUnique = 1;
            stIndex.siFldsInKey = 1;
            // 9 is EMailCd's lMaxLen of 7 plus two.
            stIndex.lKeyLen = 9;
            stIndex.siColIdxId = new short[] { 1 };
            listHdrOO4Oindex.Add(stIndex);

            EMAILCD_idx = listHdrOO4Oindex;

            // lRecSize 938 is AddNoteCode's lEndPos 936 plus two; the single index sits at
            // position 0, hence siPrimaryIdx 0.
            EMAILCD_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILCD",
                siNumCol = 8, lRecSize = 938, lBufSize = 962, pColumn = EMAILCD_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = EMAILCD_idx
            };

        }
    }
}
