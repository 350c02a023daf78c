/*
 * Builds the PTTYPES table definition in the constructor: four columns and a single index, tied
 * together by a table entry that GetTableDefn returns. With only one index, the primary one sits
 * at list position 0, so siPrimaryIdx is 0.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTTYPES
    {
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public stHdrOO4Otbl PTTYPES_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPES_tab;
        }


        public PTTYPES()
        {

            // PatType runs from 10 to 17 with lMaxLen 7, so Deleted starts at 17 + 2 = 19 rather
            // than 20.
            PTTYPES_col = new List<stHdrOO4Ocol>()
            {
              new stHdrOO4Ocol(){ siColId= 1, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
              new stHdrOO4Ocol(){ siColId= 2, szName= "PatType", siType= 96, lPrec= 6, lBegPos= 10, lEndPos= 17, lMaxLen= 7 },
              new stHdrOO4Ocol(){ siColId= 3, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 19, lEndPos= 27, lMaxLen= 8 },
              new stHdrOO4Ocol(){ siColId= 4, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 29, lEndPos= 37, lMaxLen= 8 }
            };


            PTTYPES_idx = new List<stHdrOO4Oindex>();
            // The primary key spans Patient and PatType, siColId 1 and 2. siFldsInKey 2 equals the
            // array length.
            PTTYPES_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTTYPES",
                siIdxId= 1,
                szName = "PTTYPES_PRIMARY",
                siPrimary=  1,
                siUnique= 1,
                siFldsInKey= 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1 ,2}
            });

            // lRecSize 39 is Audit's lEndPos 37 plus 2. siNumIdx 1 matches the single entry added
            // above.
            PTTYPES_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPES",
                siNumCol= 4,
                lRecSize= 39,
                lBufSize= 50,
                pColumn= PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx
            };

        }
    }
}
