/*
 * Describes the RESERVE table from literals: the constructor fills nineteen column descriptors
 * with their byte offsets, eight index descriptors that refer to columns by siColId, and a header
 * that carries both lists and is returned by GetTableDefn. Offsets, key lengths, counts and the
 * primary-index position all depend on one another, so adding or moving a column or index means
 * recomputing the values that follow it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class RESERVE
    {
        public List<stHdrOO4Ocol> RESERVE_col { get; set; }
        public List<stHdrOO4Oindex> RESERVE_idx { get; set; }
        public stHdrOO4Otbl RESERVE_tab{get;set;}

        /// <summary>
        /// Returns the header built by the constructor unless a caller has since replaced
        /// RESERVE_tab through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RESERVE_tab;
        }
        public RESERVE()
{
// Offsets run back to back with a 2-byte step between columns: Producer spans 40 to 51 (lMaxLen
// 11), so Start begins at 53, and every later lBegPos shifts if a column is widened.
RESERVE_col = new List<stHdrOO4Ocol>() { 
new stHdrOO4Ocol(){siColId= 1, szName= "Reserve", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 2, szName= "Chair", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 3, szName= "Date", siType= 12, lPrec= 1, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 4, szName= "ClinicTime", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 5, szName= "Producer", siType= 96, lPrec= 10, lBegPos= 40, lEndPos= 51, lMaxLen= 11},
new stHdrOO4Ocol(){siColId= 6, szName= "Start", siType= 2, lPrec= 10, lBegPos= 53, lEndPos= 61, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 7, szName= "End", siType= 2, lPrec= 10, lBegPos= 63, lEndPos= 71, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 8, szName= "Appointment", siType= 2, lPrec= 10, lBegPos= 73, lEndPos= 81, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 9, szName= "Cancelled", siType= 2, lPrec= 5, lBegPos= 83, lEndPos= 91, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 10, szName= "Holiday", siType= 2, lPrec= 10, lBegPos= 93, lEndPos= 101, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 11, szName= "Vacation", siType= 2, lPrec= 10, lBegPos= 103, lEndPos= 111, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 12, szName= "WschitemId", siType= 2, lPrec= 10, lBegPos= 113, lEndPos= 121, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 13, szName= "GroupLayout", siType= 2, lPrec= 10, lBegPos= 123, lEndPos= 131, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 14, szName= "Assistant", siType= 96, lPrec= 10, lBegPos= 133, lEndPos= 144, lMaxLen= 11},
new stHdrOO4Ocol(){siColId= 15, szName= "Unavailable", siType= 2, lPrec= 5, lBegPos= 146, lEndPos= 154, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 16, szName= "Closed", siType= 2, lPrec= 5, lBegPos= 156, lEndPos= 164, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 17, szName= "DisplayDesc", siType= 1, lPrec= 30, lBegPos= 166, lEndPos= 197, lMaxLen= 31},
new stHdrOO4Ocol(){siColId= 18, szName= "Restricted", siType= 2, lPrec= 5, lBegPos= 199, lEndPos= 207, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 19, szName= "Shared", siType= 2, lPrec= 5, lBegPos= 209, lEndPos= 217, lMaxLen= 8}
};
List<stHdrOO4Oindex> index_list = new List<stHdrOO4Oindex>();
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 1, szName="RESERVE_APPOINTMENTKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 3, lKeyLen= 30, siColIdxId= new short[] {2,3,8}});
// Four key columns give lKeyLen 40, each being an 8-byte column counted as 8+2=10; siFldsInKey
// matches the length of siColIdxId.
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 2, szName="RESERVE_DATEAVAILKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 4, lKeyLen= 40, siColIdxId= new short[] {3,9,15,16}});
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 3, szName="RESERVE_DATECHAIRKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] {3,2}});
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 4, szName="RESERVE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {1}});
// Producer contributes 11+2=13 and Date 8+2=10, so lKeyLen is 23. RESERVE_PROVIDER below names the
// same two columns in the opposite order, so the order inside siColIdxId is the only difference
// between those entries.
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 5, szName="RESERVE_PRODUCERDATE", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 23, siColIdxId= new short[] {5,3}});
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 6, szName="RESERVE_PRODUCERVACATIONKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 23, siColIdxId= new short[] {5,11}});
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 7, szName="RESERVE_PROVIDER", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 23, siColIdxId= new short[] {3,5}});
index_list.Add(new stHdrOO4Oindex(){szTableName="RESERVE", siIdxId= 8, szName="RESERVE_WSCHITEMIDKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {12}});
RESERVE_idx = index_list; 
// siPrimaryIdx 3 is the zero-based position of RESERVE_PRIMARY in index_list (its siIdxId is 4),
// so inserting an index ahead of it changes this value; lRecSize 219 is Shared's lEndPos 217 plus
// 2.
RESERVE_tab = new stHdrOO4Otbl(){szTableName="RESERVE", siNumCol=  19, lRecSize= 219, lBufSize= 314, pColumn= RESERVE_col,siNumIdx=8, siPrimaryIdx=3,pIndex= RESERVE_idx};
}

    }
}
