/*
 * Builds the PTTYPHIS table definition in the constructor: PTTYPES's columns with an Id column
 * added at the front, which moves every other offset up by 10. It has two indexes: a primary index
 * on Id alone and a non-primary index over Patient and PatType. A table entry links the two lists
 * and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTTYPHIS
    {
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPHIS_tab;
        }


        public PTTYPHIS()
        {

            // The layout runs Id 0 to 8, Patient 10 to 18, and PatType 20 to 27 (lMaxLen 7, its
            // lPrec plus one). Deleted then starts at 29, and Audit runs from 39 to 47.
            PTTYPHIS_col = new List<stHdrOO4Ocol>()
            {
              new stHdrOO4Ocol(){ siColId= 1, szName= "Id", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
              new stHdrOO4Ocol(){ siColId= 2, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
              new stHdrOO4Ocol(){ siColId= 3, szName= "PatType", siType= 96, lPrec= 6, lBegPos= 20, lEndPos= 27, lMaxLen= 7 },
              new stHdrOO4Ocol(){ siColId= 4, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 29, lEndPos= 37, lMaxLen= 8 },
              new stHdrOO4Ocol(){ siColId= 5, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 39, lEndPos= 47, lMaxLen= 8 }
            };


            PTTYPHIS_idx = new List<stHdrOO4Oindex>();
            // The primary index is added first, which is why siPrimaryIdx below is 0 rather than
            // 1.
            PTTYPHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTTYPHIS",
                siIdxId = 1,
                szName = "PTTYPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // siColIdxId { 2, 3 } names Patient, then PatType, by siColId. siFldsInKey 2 must
            // equal that array's length.
            PTTYPHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTTYPHIS",
                siIdxId = 2,
                szName = "PTTYPHIS_PTTYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 2, 3 }
            });

            // lRecSize 49 is Audit's lEndPos 47 plus 2. If the two Add calls above were swapped,
            // siPrimaryIdx would need to become 1, because it is a zero-based list position, not a
            // siIdxId.
            PTTYPHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPHIS",
                siNumCol= 5,
                lRecSize= 49,
                lBufSize= 66,
                pColumn= PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx
            };

        }
    }
}
