/*
 * Builds from literals a definition of a table named EOBREM: three column descriptors, one primary
 * index and a header that holds both lists. The constructor creates them in that order, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EOBREM
    {
        
        public List<stHdrOO4Ocol> EOBREM_col { get; set;}
        public List<stHdrOO4Oindex> EOBREM_idx { get; set;}
        public stHdrOO4Otbl EOBREM_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBREM_tab;
        }
        
        public EOBREM()
        {

            // Positions follow lEndPos = lBegPos + lMaxLen, with a two-position gap between
            // columns: EOBClmIt ends at 18, and RARemark begins at 20 and runs to 27 (20 + 7).
            EOBREM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "EOBRem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "EOBClmIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "RARemark",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
            };
            
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            
            // Primary, unique index on column 1 alone. Its lKeyLen of 10 is the column's lMaxLen 8
            // plus 2, and its first place in the list matches siPrimaryIdx 0.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBREM",
                siIdxId = 1,
                szName = "EOBREM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            });
            
            EOBREM_idx = idx;
            
            // lRecSize 29 is the last lEndPos of 27 plus 2, and siNumCol 3 and siNumIdx 1 are
            // literal counts that match the lists.
            EOBREM_tab = new stHdrOO4Otbl()
            {
                szTableName = "EOBREM",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 38,

                pColumn = EOBREM_col,

                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = EOBREM_idx
            };
        }
        
    }
}
