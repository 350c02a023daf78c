/*
 * Builds a fixed description of the PTEMPLOY table from literals when the object is created. It
 * holds thirteen columns, four indexes and a header that shares both lists by reference.
 * GetTableDefn returns the header. The column layout matches PTEMPHIS without that table's first
 * two columns: Patient starts at 0 here, against 20 there.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPLOY_tab;
        }

        public PTEMPLOY()
        {
                // Byte spans step by lEndPos plus two, so Area sits at 30–35 right after Primary
                // ends at 28. Area's lMaxLen 5 is its lPrec 4 plus one, the pattern used by every
                // siType 96 and 1 column here.
                PTEMPLOY_col = new List<stHdrOO4Ocol>()
{new stHdrOO4Ocol(){siColId = 1,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 2,szName = "Employer",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 3,szName = "Primary",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 4,szName = "Area",siType = 96,lPrec = 4,lBegPos = 30,lEndPos = 35,lMaxLen = 5, } 
,new stHdrOO4Ocol(){siColId = 5,szName = "Tel",siType = 96,lPrec = 8,lBegPos = 37,lEndPos = 46,lMaxLen = 9, } 
,new stHdrOO4Ocol(){siColId = 6,szName = "Ext",siType = 1,lPrec = 6,lBegPos = 48,lEndPos = 55,lMaxLen = 7, } 
,new stHdrOO4Ocol(){siColId = 7,szName = "Occupation",siType = 96,lPrec = 30,lBegPos = 57,lEndPos = 88,lMaxLen = 31, } 
,new stHdrOO4Ocol(){siColId = 8,szName = "Date",siType = 12,lPrec = 1,lBegPos = 90,lEndPos = 98,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 9,szName = "Time",siType = 2,lPrec = 10,lBegPos = 100,lEndPos = 108,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 10,szName = "User",siType = 2,lPrec = 10,lBegPos = 110,lEndPos = 118,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 11,szName = "StationId",siType = 2,lPrec = 10,lBegPos = 120,lEndPos = 128,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 12,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 130,lEndPos = 138,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 13,szName = "EndDate",siType = 12,lPrec = 1,lBegPos = 140,lEndPos = 148,lMaxLen = 8, } };
                var idx = new List<stHdrOO4Oindex>();
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 1, szName = "PTEMPLOY_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }, });
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 2, szName = "PTEMPLOY_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }, });
                // This is the only unique index, a composite of Patient (1) and Employer (2). Its
                // position in the list, not its siIdxId, is what the header's siPrimaryIdx refers
                // to.
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 3, szName = "PTEMPLOY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }, });
                // Patient and Primary give lKeyLen 20 although Primary's lPrec is 5. Every siType
                // 2 key column in this table counts as 10.
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 4, szName = "PTEMPLOY_PRIMARYFLAGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 }, });
                PTEMPLOY_idx = idx;
                // siPrimaryIdx 2 selects the third entry in pIndex, PTEMPLOY_PRIMARY. Reordering
                // the idx.Add calls would make it point at a different index. lRecSize 150 is
                // EndDate's end, 148, plus two.
                PTEMPLOY_tab = new stHdrOO4Otbl()
                {
                    szTableName = "PTEMPLOY",
                    siNumCol = 13,
                    lRecSize = 150,
                    lBufSize = 202,
                    pColumn = PTEMPLOY_col,
                    siNumIdx = 4,
                    siPrimaryIdx = 2,
                    pIndex = PTEMPLOY_idx,
                };
            

        }
    }
}
