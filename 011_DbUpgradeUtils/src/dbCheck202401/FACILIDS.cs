/*
 * Describes the FACILIDS table: four columns, a primary index keyed on Code and Service together,
 * and a table record linking both lists. All of it is set in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FACILIDS
    {
        public List<dbCheckShared.stHdrOO4Ocol> FACILIDS_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> FACILIDS_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl FACILIDS_tab { get; set;}

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FACILIDS_tab;
        }

        public FACILIDS()
        {
            // Number is siType 96 with lPrec 15, so its lMaxLen is 16 and it spans 18..34.
            // Qualifier then starts at 36, after the 2-byte gap.
            FACILIDS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos =  0, lEndPos = 7, lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos =  9, lEndPos = 16, lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos =  18, lEndPos = 34, lMaxLen = 16
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos =  36, lEndPos = 39, lMaxLen = 3
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen 18 = (7 + 2) for Code plus (7 + 2) for Service. The key columns are listed
            // by siColId, and siFldsInKey 2 counts them.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "FACILIDS", siIdxId = 1, szName = "FACILIDS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 }
            });
            FACILIDS_idx = lstOO4Oindex;

            // lRecSize 41 is Qualifier's lEndPos of 39 plus 2. lBufSize 50 is a separate literal.
            FACILIDS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FACILIDS",
                siNumCol = 4,
                lRecSize = 41,
                lBufSize = 50, 
                pColumn = FACILIDS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FACILIDS_idx
            };
        }
    }
}
