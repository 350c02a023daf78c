/*
 * Describes the LABORDER table as fixed metadata: 25 column descriptors, two index descriptors and
 * a table descriptor that refers to both lists. The constructor fills the column list, then the
 * index list, then the descriptor that captures them, so the descriptor's list fields are set when
 * it is created. GetTableDefn returns that descriptor. Positions, key lengths and counts are all
 * literal values that must agree with one another when anything is edited.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Class representing the structure of the Laborder table
    /// </summary>
    public class LABORDER
    {
        /// <summary>
        /// List representing the column structure
        /// </summary>
        public List<stHdrOO4Ocol> LABORDER_col { get; set; }
        
        /// <summary>
        /// List representing the table's indexes structure
        /// </summary>
        public List<stHdrOO4Oindex> LABORDER_idx { get; set; }
        
        /// <summary>
        /// Table-wide objects information
        /// </summary>
        public stHdrOO4Otbl LABORDER_tab { get; set; }

        /// <summary>
        /// Gets the table schema
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current LABORDER_tab, which the public setter can replace after
            // construction.
            return LABORDER_tab;
        }

        /// <summary>
        /// The descriptor is created after both lists so that pColumn and pIndex hold them rather
        /// than null.
        /// </summary>
        public LABORDER()
        {
            // Columns are laid out end to end with 2 bytes between them: each lBegPos is the
            // previous lEndPos plus 2, and lMaxLen equals lEndPos minus lBegPos. Width depends on
            // siType: siType 1 and 96 columns take lPrec plus 1 (CaseNo 10 becomes 11, Discipline
            // 6 becomes 7), and siType 2 and 12 columns take 8. For example, LabProcedure is
            // siType 96 with lPrec 7, so it is also 8 bytes, at 33 to 41. TotalCost and
            // TotalCharge have lPrec 0 and still take 8 bytes.
            LABORDER_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol  {
              // siColId values run 1 to 25 in list order and are what the index entries'
              // siColIdxId arrays refer to.
              siColId=1,
              szName="LabOrder",
              siType=2,
              lPrec=10,
              lBegPos=0,
              lEndPos=8,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=2,
              szName="CaseNo",
              siType=1,
              lPrec=10,
              lBegPos=10,
              lEndPos=21,
              lMaxLen=11
              },
              new stHdrOO4Ocol  {
              siColId=3,
              szName="Patient",
              siType=2,
              lPrec=10,
              lBegPos=23,
              lEndPos=31,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=4,
              szName="LabProcedure",
              siType=96,
              lPrec=7,
              lBegPos=33,
              lEndPos=41,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=5,
              szName="Discipline",
              siType=96,
              lPrec=6,
              lBegPos=43,
              lEndPos=50,
              lMaxLen=7
              },
              new stHdrOO4Ocol  {
              siColId=6,
              szName="Date",
              siType=12,
              lPrec=1,
              lBegPos=52,
              lEndPos=60,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=7,
              szName="RemakeStudent",
              siType=2,
              lPrec=5,
              lBegPos=62,
              lEndPos=70,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=8,
              szName="RemakeStaff",
              siType=2,
              lPrec=5,
              lBegPos=72,
              lEndPos=80,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=9,
              szName="RemakeLabOrder",
              siType=2,
              lPrec=10,
              lBegPos=82,
              lEndPos=90,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=10,
              szName="WaiveCharges",
              siType=2,
              lPrec=5,
              lBegPos=92,
              lEndPos=100,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=11,
              szName="LabOut",
              siType=2,
              lPrec=5,
              lBegPos=102,
              lEndPos=110,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=12,
              szName="LabCode",
              siType=96,
              lPrec=6,
              lBegPos=112,
              lEndPos=119,
              lMaxLen=7
              },
              new stHdrOO4Ocol  {
              siColId=13,
              szName="DateOut",
              siType=12,
              lPrec=1,
              lBegPos=121,
              lEndPos=129,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=14,
              szName="TimeOut",
              siType=2,
              lPrec=10,
              lBegPos=131,
              lEndPos=139,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=15,
              szName="User",
              siType=2,
              lPrec=10,
              lBegPos=141,
              lEndPos=149,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=16,
              szName="Deleted",
              siType=2,
              lPrec=5,
              lBegPos=151,
              lEndPos=159,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=17,
              szName="CurrentItem",
              siType=2,
              lPrec=5,
              lBegPos=161,
              lEndPos=169,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=18,
              szName="Status",
              siType=2,
              lPrec=5,
              lBegPos=171,
              lEndPos=179,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=19,
              szName="CompletionDate",
              siType=12,
              lPrec=1,
              lBegPos=181,
              lEndPos=189,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=20,
              szName="TotalCost",
              siType=2,
              lPrec=0,
              lBegPos=191,
              lEndPos=199,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=21,
              szName="TotalCharge",
              siType=2,
              lPrec=0,
              lBegPos=201,
              lEndPos=209,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=22,
              szName="IsOrtho",
              siType=2,
              lPrec=5,
              lBegPos=211,
              lEndPos=219,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=23,
              szName="OrigRecNo",
              siType=2,
              lPrec=10,
              lBegPos=221,
              lEndPos=229,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=24,
              szName="Audit",
              siType=2,
              lPrec=10,
              lBegPos=231,
              lEndPos=239,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=25,
              szName="IseLab",
              siType=2,
              lPrec=5,
              lBegPos=241,
              lEndPos=249,
              lMaxLen=8
              }
            };

            // Two single-column indexes in name order, each on an 8-byte column, so lKeyLen is 8 +
            // 2 = 10 for both. LABORDER_PATIENT is not unique, so many rows may share a Patient
            // value.
            LABORDER_idx = new List<stHdrOO4Oindex>
            {
              new stHdrOO4Oindex  {
              // siColIdxId {3} is Patient, and the primary index's {1} is LabOrder; both are
              // siColId numbers, not list offsets.
              szTableName="LABORDER",
              siIdxId=1,
              szName="LABORDER_PATIENT",
              siPrimary=0,
              siUnique=0,
              siFldsInKey=1,
              lKeyLen=10,
              siColIdxId=new short[1] {    3    }
              },
              new stHdrOO4Oindex  {
              szTableName="LABORDER",
              siIdxId=2,
              szName="LABORDER_PRIMARY",
              siPrimary=1,
              siUnique=1,
              siFldsInKey=1,
              lKeyLen=10,
              siColIdxId=new short[1] {    1    }
              }
            };

            // siPrimaryIdx is 1 because LABORDER_PRIMARY is the second entry (0-based) in
            // LABORDER_idx, though its siIdxId is 2. lRecSize is the last column's lEndPos plus 2
            // (249 + 2 = 251). siNumCol 25 and siNumIdx 2 are literal copies of the list counts,
            // so adding a column or index means updating them, the later offsets and lRecSize
            // together.
            LABORDER_tab = new stHdrOO4Otbl
            {
              szTableName="LABORDER",
              siNumCol=25,
              lRecSize=251,
              lBufSize=378,
              pColumn=LABORDER_col,
              siNumIdx=2,
              siPrimaryIdx=1,
              pIndex=LABORDER_idx
            };
         }
    }
}
