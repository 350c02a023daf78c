/*
 * Describes the LABITEMH table as fixed metadata: 23 column descriptors, three index descriptors
 * and a table descriptor that refers to both lists. The columns are the LABITEM columns in the
 * same order, with one extra 8-byte LabItemH column in front. That extra column shifts every later
 * siColId by 1 and every later offset by 10 bytes. The constructor fills the lists before the
 * table descriptor that points at them, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Class representing the structure of the LabitemH table
    /// </summary>
    public class LABITEMH
    {
        /// <summary>
        /// List representing the column structure
        /// </summary>
        public List<stHdrOO4Ocol> LABITEMH_col { get; set; }
        
        /// <summary>
        /// List representing the table's indexes structure
        /// </summary>
        public List<stHdrOO4Oindex> LABITEMH_idx { get; set; }
        
        /// <summary>
        /// Table-wide objects information
        /// </summary>
        public stHdrOO4Otbl LABITEMH_tab { get; set; }

        /// <summary>
        /// Gets the table schema
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current LABITEMH_tab, which the public setter can replace after
            // construction.
            return LABITEMH_tab;
        }

        /// <summary>
        /// Builds the column list, then the index list, then the table descriptor; the descriptor
        /// must come last because it captures both lists.
        /// </summary>
        public LABITEMH()
        {
            // Offsets follow the same rule as the other tables: each column starts 2 bytes after
            // the previous lEndPos, and lMaxLen is lEndPos minus lBegPos. Compared with LABITEM,
            // LabOrder moves from 0 to 10 and LabCode from 8199 to 8209, because LabItemH takes
            // bytes 0 to 8 plus its gap. Any column inserted or resized here changes every later
            // position and lRecSize.
            LABITEMH_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol  {
              // LabItemH is column 1 and the sole column of the primary index below; lMaxLen 8
              // with lPrec 10 follows the siType 2 pattern, where lMaxLen stays 8.
              siColId=1,
              szName="LabItemH",
              siType=2,
              lPrec=10,
              lBegPos=0,
              lEndPos=8,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=2,
              szName="LabOrder",
              siType=2,
              lPrec=10,
              lBegPos=10,
              lEndPos=18,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=3,
              szName="Item",
              siType=2,
              lPrec=5,
              lBegPos=20,
              lEndPos=28,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=4,
              szName="Provider",
              siType=96,
              lPrec=10,
              lBegPos=30,
              lEndPos=41,
              lMaxLen=11
              },
              new stHdrOO4Ocol  {
              siColId=5,
              szName="Date",
              siType=12,
              lPrec=1,
              lBegPos=43,
              lEndPos=51,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=6,
              szName="Text",
              siType=1,
              lPrec=4000,
              lBegPos=53,
              lEndPos=4054,
              lMaxLen=4001
              },
              new stHdrOO4Ocol  {
              siColId=7,
              szName="Comment",
              siType=1,
              lPrec=4000,
              lBegPos=4056,
              lEndPos=8057,
              lMaxLen=4001
              },
              new stHdrOO4Ocol  {
              siColId=8,
              szName="Redo",
              siType=2,
              lPrec=5,
              lBegPos=8059,
              lEndPos=8067,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=9,
              szName="RedoItem",
              siType=2,
              lPrec=5,
              lBegPos=8069,
              lEndPos=8077,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=10,
              szName="ApprovalUser",
              siType=2,
              lPrec=10,
              lBegPos=8079,
              lEndPos=8087,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=11,
              szName="ApprovalDate",
              siType=12,
              lPrec=1,
              lBegPos=8089,
              lEndPos=8097,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=12,
              szName="ExpectedDate",
              siType=12,
              lPrec=1,
              lBegPos=8099,
              lEndPos=8107,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=13,
              szName="DateChanged",
              siType=2,
              lPrec=5,
              lBegPos=8109,
              lEndPos=8117,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=14,
              szName="LabOut",
              siType=2,
              lPrec=5,
              lBegPos=8119,
              lEndPos=8127,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=15,
              szName="DateOut",
              siType=12,
              lPrec=1,
              lBegPos=8129,
              lEndPos=8137,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=16,
              szName="TimeOut",
              siType=2,
              lPrec=10,
              lBegPos=8139,
              lEndPos=8147,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=17,
              szName="OutUser",
              siType=2,
              lPrec=10,
              lBegPos=8149,
              lEndPos=8157,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=18,
              szName="DateIn",
              siType=12,
              lPrec=1,
              lBegPos=8159,
              lEndPos=8167,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=19,
              szName="TimeIn",
              siType=2,
              lPrec=10,
              lBegPos=8169,
              lEndPos=8177,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=20,
              szName="User",
              siType=2,
              lPrec=10,
              lBegPos=8179,
              lEndPos=8187,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=21,
              szName="Deleted",
              siType=2,
              lPrec=5,
              lBegPos=8189,
              lEndPos=8197,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=22,
              szName="Audit",
              siType=2,
              lPrec=10,
              lBegPos=8199,
              lEndPos=8207,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=23,
              szName="LabCode",
              siType=96,
              lPrec=6,
              lBegPos=8209,
              lEndPos=8216,
              lMaxLen=7
              }
            };

            // Three indexes, listed in name order, each over one 8-byte column, so each lKeyLen is
            // 8 + 2 = 10. Only the last is primary and unique; the other two allow duplicate keys.
            LABITEMH_idx = new List<stHdrOO4Oindex>
            {
              new stHdrOO4Oindex  {
              // siColIdxId holds siColId values, so 22 here is Audit and 2 in the next entry is
              // LabOrder. These numbers must change if columns are renumbered.
              szTableName="LABITEMH",
              siIdxId=1,
              szName="LABITEMH_AUDIT",
              siPrimary=0,
              siUnique=0,
              siFldsInKey=1,
              lKeyLen=10,
              siColIdxId=new short[1] {    22    }
              },
              new stHdrOO4Oindex  {
              szTableName="LABITEMH",
              siIdxId=2,
              szName="LABITEMH_LABORDER",
              siPrimary=0,
              siUnique=0,
              siFldsInKey=1,
              lKeyLen=10,
              siColIdxId=new short[1] {    2    }
              },
              new stHdrOO4Oindex  {
              szTableName="LABITEMH",
              siIdxId=3,
              szName="LABITEMH_PRIMARY",
              siPrimary=1,
              siUnique=1,
              siFldsInKey=1,
              lKeyLen=10,
              siColIdxId=new short[1] {    1    }
              }
            };

            // siPrimaryIdx is 2 because LABITEMH_PRIMARY is the third entry (0-based) in
            // LABITEMH_idx, while its own siIdxId is 3; reordering the index list requires
            // changing siPrimaryIdx too. lRecSize is 8216 + 2 = 8218, 10 more than LABITEM's 8208
            // because of the extra leading column. siNumCol 23 and siNumIdx 3 repeat the list
            // counts and are kept by hand.
            LABITEMH_tab = new stHdrOO4Otbl
            {
              szTableName="LABITEMH",
              siNumCol=23,
              lRecSize=8218,
              lBufSize=8334,
              pColumn=LABITEMH_col,
              siNumIdx=3,
              siPrimaryIdx=2,
              pIndex=LABITEMH_idx
            };
         }

    }
}
