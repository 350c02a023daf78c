/*
 * Describes the FACILITY table as sixteen column records, a primary index on Code and a table
 * record that points at both lists, all written as literals in the constructor. Columns sit one
 * after another in byte order with a 2-byte gap between each. Most are short siType 96 text, plus
 * a 4001-byte Note, so every column after Note starts above 4000. GetTableDefn hands out the table
 * record, whose pColumn and pIndex are the FACILITY_col and FACILITY_idx lists themselves.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FACILITY
    {
        /// <summary>
        /// Order matters: siColId runs from 1 to 16, and each entry's lBegPos depends on the one
        /// before it.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> FACILITY_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> FACILITY_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl FACILITY_tab { get; set;}

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FACILITY_tab;
        }

        public FACILITY()
        {
            // Phone, siType 96 with lPrec 8, holds 9 bytes at 169..178. Note, with lPrec 4000,
            // holds 4001 bytes at 180..4181, which pushes IsOther to 4183. Growing Note moves
            // every later offset and lRecSize by the same amount.
            FACILITY_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos =  0, lEndPos = 7, lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos =  9, lEndPos = 40, lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos =  42, lEndPos = 73, lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos =  75, lEndPos = 106, lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos =  108, lEndPos = 133, lMaxLen = 25
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos =  135, lEndPos = 142, lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos =  144, lEndPos = 160, lMaxLen = 16
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 8, szName = "Area", siType = 96, lPrec = 4, lBegPos =  162, lEndPos = 167, lMaxLen = 5
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 9, szName = "Phone", siType = 96, lPrec = 8, lBegPos =  169, lEndPos = 178, lMaxLen = 9
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 10, szName = "Note", siType = 1, lPrec = 4000, lBegPos =  180, lEndPos = 4181, lMaxLen = 4001
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 11, szName = "IsOther", siType = 2, lPrec = 5, lBegPos =  4183, lEndPos = 4191, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 12, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos =  4193, lEndPos = 4209, lMaxLen = 16
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 13, szName = "NPI", siType = 1, lPrec = 10, lBegPos =  4211, lEndPos = 4222, lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 14, szName = "IDNumber", siType = 1, lPrec = 15, lBegPos =  4224, lEndPos = 4240, lMaxLen = 16
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 15, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos =  4242, lEndPos = 4250, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 16, szName = "Inactive", siType = 2, lPrec = 5, lBegPos =  4252, lEndPos = 4260, lMaxLen = 8
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen 9 is Code's lMaxLen of 7 plus 2, and siColIdxId names siColId 1.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "FACILITY", siIdxId = 1, szName = "FACILITY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
            });
            FACILITY_idx = lstOO4Oindex;

            // lRecSize 4262 is Inactive's lEndPos of 4260 plus 2. siNumCol 16 and siNumIdx 1
            // repeat the list counts and are not checked against them here. lBufSize 4306 is a
            // separate literal, 44 over lRecSize.
            FACILITY_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FACILITY",
                siNumCol = 16,
                lRecSize = 4262,
                lBufSize = 4306, 
                pColumn = FACILITY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FACILITY_idx
            };
        }
    }
}
