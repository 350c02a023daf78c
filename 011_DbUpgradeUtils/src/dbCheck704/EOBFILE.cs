/*
 * Builds from literals a definition of a table named EOBFILE, with five column descriptors, two
 * index descriptors and a header that holds both lists. The constructor fills them in that order,
 * and GetTableDefn returns the header. Each lEndPos is lBegPos plus lMaxLen, and the next column
 * starts two further on, so CONTENT runs from 278 to 762 (278 + 484) and Audit starts at 764.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EOBFILE
    {
        
        public List<stHdrOO4Ocol> EOBFILE_col { get; set;}
        public List<stHdrOO4Oindex> EOBFILE_idx { get; set;}
        public stHdrOO4Otbl EOBFILE_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }
        
        public EOBFILE()
        {

            EOBFILE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "EOBFile",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "EOBDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FileName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "CONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 278,
                    lEndPos = 762,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 764,
                    lEndPos = 772,
                    lMaxLen = 8
                },
            };
            
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            
            // Primary index on column 1 alone. It comes first in the list, which is why the
            // header's siPrimaryIdx is 0, and lKeyLen 10 is that column's lMaxLen 8 plus 2.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBFILE",
                siIdxId = 1,
                szName = "EOBFILE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            });
            // This second index is marked unique but covers no columns: siFldsInKey and lKeyLen
            // are 0, and siColIdxId is an empty array rather than null.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBFILE",
                siIdxId = 2,
                szName = "SYS_IL0000035055C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[]{}
            });
            
            EOBFILE_idx = idx;
            
            // lRecSize 774 is the last lEndPos of 772 plus 2, and siNumCol 5 and siNumIdx 2 match
            // the list counts; none of these is derived from the lists at run time.
            EOBFILE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EOBFILE",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,

                pColumn = EOBFILE_col,

                siNumIdx = 2,
                siPrimaryIdx = 0,

                pIndex = EOBFILE_idx
            };
        }
        
    }
}
